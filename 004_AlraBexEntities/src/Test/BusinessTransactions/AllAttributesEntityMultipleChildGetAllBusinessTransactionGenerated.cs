/*
 * Generated base for the AllAttributesEntityMultipleChild get-all transaction. A caller sets
 * Input. ExecuteInternal then fills a new Output from the static repository, and
 * CreditQueueManagement reports the run to the credit helper. The three-argument constructor fixes
 * the transaction name and passes false for billing.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class AllAttributesEntityMultipleChildGetAllBusinessTransactionGenerated : BusinessTransaction {
    
        public AllAttributesEntityMultipleChildGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.AllAttributesEntityMultipleChildGetAll", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public AllAttributesEntityMultipleChildGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public AllAttributesEntityMultipleChildGetAllBusinessTransactionInput Input { get; set; }
        public AllAttributesEntityMultipleChildGetAllBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // Each run builds a new Output, so an object read from an earlier run is not updated.
            Output = new AllAttributesEntityMultipleChildGetAllBusinessTransactionOuput();
        	// Input must be assigned before execution, or this line throws NullReferenceException.
        	// GetAuditFields is passed on unchanged, including null.
        	Output.QueryResult = AllAttributesEntityMultipleChildGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // The event name is Name plus "Event". For example,
                    // AlraBex.Test.AllAttributesEntityMultipleChildGetAll becomes
                    // AlraBex.Test.AllAttributesEntityMultipleChildGetAllEvent. The detail is
                    // CreditInfoDetail, unless it is null, empty or whitespace; then the UniqueId
                    // text is used.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
