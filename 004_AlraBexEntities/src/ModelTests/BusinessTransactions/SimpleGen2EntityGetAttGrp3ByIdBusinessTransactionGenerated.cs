/*
 * Wraps a by-id repository read of one SimpleGen2Entity attribute group in a business transaction.
 * The caller fills Input. ExecuteInternal then builds a fresh Output and stores the repository
 * result in Output.QueryResult. CreditQueueManagement records a credit event named after the
 * transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Fixes the name to "AlraBex.ModelTests.SimpleGen2EntityGetAttGrp3ById" and marks the run
    	/// as non-billable.
    	/// </summary>
    	public SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityGetAttGrp3ById", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Input.Id and a null
        /// Input throws.
        /// </summary>
        public SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Each run replaces Output with a new object, so a result from an earlier run never
            // remains.
            Output = new SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionOuput();

            Output.QueryResult = SimpleGen2EntityGenerated.Repository.GetAttGrp3ById(Input.Id);
        }
        
        protected override void CreditQueueManagement()
		{
			// The event name is Name followed by "Event". The detail is CreditInfoDetail unless
			// that is null, empty or whitespace; for example, "  " falls back to
			// UniqueId.ToString().
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
