/*
 * Generated base for the ChildEntity get-all transaction. Once Input is set, ExecuteInternal puts
 * the repository's full list into a new Output. CreditQueueManagement reports the run under an
 * event name derived from Name. The three-argument constructor fixes the name and marks the run
 * non-billable.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class ChildEntityGetAllBusinessTransactionGenerated : BusinessTransaction {
    
        public ChildEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ChildEntityGetAll", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public ChildEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public ChildEntityGetAllBusinessTransactionInput Input { get; set; }
        public ChildEntityGetAllBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // Every run discards the previous Output and builds a new one.
            Output = new ChildEntityGetAllBusinessTransactionOuput();
        	// Needs Input set beforehand, otherwise NullReferenceException; the nullable
        	// GetAuditFields is forwarded as is.
        	Output.QueryResult = ChildEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // Event name is Name followed by "Event", e.g.
                    // AlraBex.Test.ChildEntityGetAllEvent. The detail falls back to UniqueId text
                    // when CreditInfoDetail is null, empty or whitespace.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
