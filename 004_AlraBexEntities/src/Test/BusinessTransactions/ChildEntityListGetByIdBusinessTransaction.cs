/*
 * Concrete get-by-id transaction for ChildEntityList. It provides only constructors; the lookup
 * and credit event are handled by the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetByIdBusinessTransaction : ChildEntityListGetByIdBusinessTransactionGenerated {   

        /// <summary>
        /// The base constructor, with its own SetEventInfo call, completes before this body runs.
        /// </summary>
        public ChildEntityListGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Creates a transaction with the parent's application, session and process info, the
	    /// default name and no billing. Throws NullReferenceException on a null parent.
	    /// </summary>
	    public ChildEntityListGetByIdBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Used when the caller supplies its own name or billing flag.
		/// </summary>
		public ChildEntityListGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
