/*
 * Fetches a single SimpleGen2Entity by id inside a business transaction, optionally with audit
 * fields. The caller fills Input. ExecuteInternal passes Input.Id and Input.GetAuditFields to the
 * repository and stores the entity in a freshly created Output. CreditQueueManagement records a
 * credit event for the run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityGetByIdBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Fixes the name to "AlraBex.ModelTests.SimpleGen2EntityGetById" and the billing flag to
    	/// false.
    	/// </summary>
    	public SimpleGen2EntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Required before execution: ExecuteInternal reads Input.Id and Input.GetAuditFields, and
        /// a null Input throws.
        /// </summary>
        public SimpleGen2EntityGetByIdBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output is rebuilt on every run, so no earlier QueryResult survives.
            Output = new SimpleGen2EntityGetByIdBusinessTransactionOuput();

            // GetAuditFields is handed over as a nullable bool, so an unset flag reaches the
            // repository as null rather than false.
            Output.QueryResult = SimpleGen2EntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". The detail uses CreditInfoDetail, or
			// UniqueId.ToString() when CreditInfoDetail is null, empty or only whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
