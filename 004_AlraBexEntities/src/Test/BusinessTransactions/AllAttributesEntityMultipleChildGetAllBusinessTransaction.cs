/*
 * Concrete get-all transaction for AllAttributesEntityMultipleChild. It adds only constructors;
 * the query and the credit reporting come from the generated base it extends.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetAllBusinessTransaction : AllAttributesEntityMultipleChildGetAllBusinessTransactionGenerated {   

        public AllAttributesEntityMultipleChildGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {  
            // The base constructor runs first, including its own SetEventInfo call, and only then
            // this body.
            SetEventInfo();
        }
           
	    /// <summary>
	    /// Builds a transaction that shares the parent's application, session and process info. It
	    /// goes through the base's three-argument constructor, so the default name and the
	    /// non-billable flag apply. A null parent throws NullReferenceException.
	    /// </summary>
	    public AllAttributesEntityMultipleChildGetAllBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }

		/// <summary>
		/// Lets the caller choose the transaction name and billing flag instead of the defaults.
		/// </summary>
		public AllAttributesEntityMultipleChildGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }                     
    }
}
