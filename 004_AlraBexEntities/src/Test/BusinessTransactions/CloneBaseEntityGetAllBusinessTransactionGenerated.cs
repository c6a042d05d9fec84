/*
 * Generated base for the CloneBaseEntity get-all transaction. Once Input is set, ExecuteInternal
 * puts the repository's list into a new Output. CreditQueueManagement sends the credit event
 * derived from Name. The three-argument constructor fixes the name and marks the run non-billable.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class CloneBaseEntityGetAllBusinessTransactionGenerated : BusinessTransaction {
    
        public CloneBaseEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CloneBaseEntityGetAll", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }
        
        public CloneBaseEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){            
          SetEventInfo();
        }        
        public CloneBaseEntityGetAllBusinessTransactionInput Input { get; set; }
        public CloneBaseEntityGetAllBusinessTransactionOuput Output { get; set; }  
        
        protected override void ExecuteInternal() {
            // Each execution creates a new Output instead of reusing the old one.
            Output = new CloneBaseEntityGetAllBusinessTransactionOuput();
        	// A null Input throws NullReferenceException here; the nullable GetAuditFields is
        	// forwarded unchanged.
        	Output.QueryResult = CloneBaseEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    
        protected override void CreditQueueManagement() {
                    // Name AlraBex.Test.CloneBaseEntityGetAll gives the event
                    // AlraBex.Test.CloneBaseEntityGetAllEvent. The detail falls back to the
                    // UniqueId string when CreditInfoDetail is null, empty or whitespace.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event" , Name,(string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail));        }
    }
}
