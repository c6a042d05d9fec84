/*
 * Concrete get-all transaction for CloneBaseEntity. It defines only constructors; the query and
 * credit reporting come from the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class CloneBaseEntityGetAllBusinessTransaction : CloneBaseEntityGetAllBusinessTransactionGenerated {   

        /// <summary>
        /// Called after the base constructor, which has already invoked SetEventInfo.
        /// </summary>
        public CloneBaseEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Borrows the parent's application, session and process info and keeps the default name
	    /// and non-billable flag. A null parent throws NullReferenceException.
	    /// </summary>
	    public CloneBaseEntityGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Constructor for a caller-chosen name and billing flag.
		/// </summary>
		public CloneBaseEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
