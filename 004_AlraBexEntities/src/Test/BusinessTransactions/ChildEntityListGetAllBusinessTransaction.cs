/*
 * Concrete get-all transaction for ChildEntityList. It adds constructors only; querying and credit
 * reporting are inherited from the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetAllBusinessTransaction : ChildEntityListGetAllBusinessTransactionGenerated {   

        /// <summary>
        /// SetEventInfo is called here after the base constructor has made its own call.
        /// </summary>
        public ChildEntityListGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Shares a parent's application, session and process info under the default name and
	    /// non-billable flag. A null parent throws NullReferenceException.
	    /// </summary>
	    public ChildEntityListGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Allows a custom transaction name and billing flag.
		/// </summary>
		public ChildEntityListGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
