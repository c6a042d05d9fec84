/*
 * Runs the IndexByText query for SimpleGen2Entity through the IndexEntity repository as a business
 * transaction. The caller sets Input.QueryParameters. ExecuteInternal creates a new Output and
 * stores the returned CustomList of IndexEntity in QueryResult. CreditQueueManagement files a
 * credit event named from the transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityIndexByTextBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Supplies the fixed name "AlraBex.ModelTests.SimpleGen2EntityIndexByText" and billing
    	/// false.
    	/// </summary>
    	public SimpleGen2EntityIndexByTextBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityIndexByText", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityIndexByTextBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be set before execution; ExecuteInternal reads Input.QueryParameters, so a null
        /// Input throws.
        /// </summary>
        public SimpleGen2EntityIndexByTextBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityIndexByTextBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Every run starts from a new Output, which drops any earlier result list.
            Output = new SimpleGen2EntityIndexByTextBusinessTransactionOuput();

            // The query goes to IndexEntityGenerated.Repository, not the SimpleGen2Entity
            // repository, and the parameters are forwarded unchanged.
            Output.QueryResult = IndexEntityGenerated.Repository.SimpleGen2EntityIndexByText(Input.QueryParameters);
        }
        
        protected override void CreditQueueManagement()
		{
			// Appends "Event" to Name for the event name. The detail falls back to
			// UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
