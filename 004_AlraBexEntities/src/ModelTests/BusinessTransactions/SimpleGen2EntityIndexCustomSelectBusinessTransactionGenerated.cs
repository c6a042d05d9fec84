/*
 * Runs the custom-select index query for SimpleGen2Entity on the IndexEntity repository as a
 * business transaction. A caller fills Input.QueryParameters. ExecuteInternal builds a new Output
 * and stores the repository's CustomList of IndexEntity in QueryResult. CreditQueueManagement
 * records a credit event whose name derives from the transaction's Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityIndexCustomSelectBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Hands the base the fixed name "AlraBex.ModelTests.SimpleGen2EntityIndexCustomSelect" and
    	/// billing false.
    	/// </summary>
    	public SimpleGen2EntityIndexCustomSelectBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityIndexCustomSelect", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityIndexCustomSelectBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Input.QueryParameters
        /// and a null Input throws.
        /// </summary>
        public SimpleGen2EntityIndexCustomSelectBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityIndexCustomSelectBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A new Output per run means a previous result list is never returned again.
            Output = new SimpleGen2EntityIndexCustomSelectBusinessTransactionOuput();

            // The custom-select query lives on IndexEntityGenerated.Repository, and the parameters
            // are passed through unchanged.
            Output.QueryResult = IndexEntityGenerated.Repository.SimpleGen2EntityIndexCustomSelect(Input.QueryParameters);
        }
        
        protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". When CreditInfoDetail is null, empty or
			// whitespace, the detail becomes UniqueId.ToString(); for example, an empty string
			// yields the id text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
