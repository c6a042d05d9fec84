/*
 * Concrete get-all transaction for ChildEntity. It adds only constructors; the query and credit
 * reporting come from the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetAllBusinessTransaction : ChildEntityGetAllBusinessTransactionGenerated {   

        /// <summary>
        /// The base constructor, which also calls SetEventInfo, runs before this body.
        /// </summary>
        public ChildEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Reuses a parent's application, session and process info with the default name and
	    /// non-billable flag. A null parent throws NullReferenceException.
	    /// </summary>
	    public ChildEntityGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Lets the caller set the transaction name and billing flag.
		/// </summary>
		public ChildEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
