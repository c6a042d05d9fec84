/*
 * Runs a by-id repository read of one SimpleGen2Entity attribute group as a business transaction.
 * Input supplies the Id. ExecuteInternal creates a new Output and assigns the repository's
 * SimpleGen2EntityAttGrp4 to Output.QueryResult. CreditQueueManagement then files a credit event
 * keyed on the transaction's Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Supplies the fixed name "AlraBex.ModelTests.SimpleGen2EntityGetAttGrp4ById" and a
    	/// non-billable flag to the base.
    	/// </summary>
    	public SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityGetAttGrp4ById", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Set this before execution; ExecuteInternal dereferences Input.Id, so a null Input
        /// throws.
        /// </summary>
        public SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A new Output per run keeps earlier results from leaking into this one.
            Output = new SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionOuput();

            Output.QueryResult = SimpleGen2EntityGenerated.Repository.GetAttGrp4ById(Input.Id);
        }
        
        protected override void CreditQueueManagement()
		{
			// The event name appends "Event" to Name. When CreditInfoDetail is null, empty or
			// whitespace, the detail becomes UniqueId.ToString(); otherwise CreditInfoDetail is
			// passed as is.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
