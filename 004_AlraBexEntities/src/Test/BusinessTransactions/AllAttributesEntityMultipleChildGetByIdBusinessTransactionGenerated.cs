/*
 * Generated base for the AllAttributesEntityMultipleChild get-by-id transaction. The caller fills
 * Input with an Id and the audit flag. ExecuteInternal stores the repository's GetById result in a
 * new Output, and CreditQueueManagement sends the credit event. The three-argument constructor
 * uses the fixed name and false for billing.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class AllAttributesEntityMultipleChildGetByIdBusinessTransactionGenerated : BusinessTransaction {
    
        public AllAttributesEntityMultipleChildGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.AllAttributesEntityMultipleChildGetById", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public AllAttributesEntityMultipleChildGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public AllAttributesEntityMultipleChildGetByIdBusinessTransactionInput Input { get; set; }
        public AllAttributesEntityMultipleChildGetByIdBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // Output is replaced on every execution rather than reused.
            Output = new AllAttributesEntityMultipleChildGetByIdBusinessTransactionOuput();
        	// A null Input throws here. An unset Id reaches the repository as 0, because long
        	// defaults to zero. GetAuditFields goes through untouched.
        	Output.QueryResult = AllAttributesEntityMultipleChildGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // Sends Name plus "Event" as the event name and Name as the action. For
                    // example, Name AlraBex.Test.AllAttributesEntityMultipleChildGetById gives
                    // AlraBex.Test.AllAttributesEntityMultipleChildGetByIdEvent. CreditInfoDetail
                    // is used unless it is blank, otherwise UniqueId as a string.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
