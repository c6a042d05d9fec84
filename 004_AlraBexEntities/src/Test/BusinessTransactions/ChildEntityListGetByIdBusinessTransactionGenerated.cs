/*
 * Generated base for the ChildEntityList get-by-id transaction. The caller sets Input with the Id
 * and audit flag. ExecuteInternal stores the repository's GetById result in a new Output.
 * CreditQueueManagement reports the run as a credit event. The three-argument constructor fixes
 * the transaction name and passes false for billing.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class ChildEntityListGetByIdBusinessTransactionGenerated : BusinessTransaction {
    
        public ChildEntityListGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ChildEntityListGetById", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public ChildEntityListGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public ChildEntityListGetByIdBusinessTransactionInput Input { get; set; }
        public ChildEntityListGetByIdBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // A fresh Output replaces any previous one each time.
            Output = new ChildEntityListGetByIdBusinessTransactionOuput();
        	// Input must be set first. An unassigned Id is sent as 0, since long defaults to zero.
        	// GetAuditFields passes through as given.
        	Output.QueryResult = ChildEntityListGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // Name AlraBex.Test.ChildEntityListGetById produces the event
                    // AlraBex.Test.ChildEntityListGetByIdEvent. CreditInfoDetail is sent unless
                    // blank, otherwise the UniqueId string.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
