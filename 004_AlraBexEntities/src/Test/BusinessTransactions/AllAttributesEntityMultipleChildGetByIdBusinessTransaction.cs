/*
 * Concrete get-by-id transaction for AllAttributesEntityMultipleChild. It supplies constructors
 * only; the lookup and credit reporting live in the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetByIdBusinessTransaction : AllAttributesEntityMultipleChildGetByIdBusinessTransactionGenerated {   

        public AllAttributesEntityMultipleChildGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            // SetEventInfo runs here after the base constructor has already made its own call.
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Child transaction built from a parent's application, session and process info. It uses
	    /// the default name and non-billable flag, and throws NullReferenceException on a null
	    /// parent.
	    /// </summary>
	    public AllAttributesEntityMultipleChildGetByIdBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Constructor for callers that need their own transaction name or a billable run.
		/// </summary>
		public AllAttributesEntityMultipleChildGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
