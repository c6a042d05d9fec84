/*
 * Generated base for the ChildEntity get-by-id transaction. The caller sets Input with an Id and
 * the audit flag. ExecuteInternal writes the repository's GetById result into a new Output.
 * CreditQueueManagement emits the credit event named after the transaction. The three-argument
 * constructor fixes the name and passes false for billing.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class ChildEntityGetByIdBusinessTransactionGenerated : BusinessTransaction {
    
        public ChildEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ChildEntityGetById", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public ChildEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public ChildEntityGetByIdBusinessTransactionInput Input { get; set; }
        public ChildEntityGetByIdBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // A new Output per run, so earlier results are not overwritten in place.
            Output = new ChildEntityGetByIdBusinessTransactionOuput();
        	// Input must not be null. An Id left unset arrives as 0, and a null GetAuditFields is
        	// passed on as null.
        	Output.QueryResult = ChildEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // Name AlraBex.Test.ChildEntityGetById yields the event
                    // AlraBex.Test.ChildEntityGetByIdEvent. A blank CreditInfoDetail is replaced
                    // by UniqueId as a string.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
