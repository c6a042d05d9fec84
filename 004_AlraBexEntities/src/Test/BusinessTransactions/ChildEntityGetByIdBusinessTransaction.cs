/*
 * Concrete get-by-id transaction for ChildEntity. It contributes only constructors; the lookup and
 * the credit event come from the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetByIdBusinessTransaction : ChildEntityGetByIdBusinessTransactionGenerated {   

        /// <summary>
        /// Runs after the base constructor, which has already called SetEventInfo once.
        /// </summary>
        public ChildEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Takes application, session and process info from a parent, keeping the default name and
	    /// non-billable flag. A null parent throws NullReferenceException.
	    /// </summary>
	    public ChildEntityGetByIdBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// For callers that pick their own name or billing flag.
		/// </summary>
		public ChildEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
