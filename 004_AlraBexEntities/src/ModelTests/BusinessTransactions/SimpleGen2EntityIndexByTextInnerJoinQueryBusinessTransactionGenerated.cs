/*
 * Executes the inner-join IndexByText query for SimpleGen2Entity on the IndexEntity repository as
 * a business transaction. Input.QueryParameters is set first. ExecuteInternal then creates a fresh
 * Output and fills QueryResult with the returned CustomList of IndexEntity. CreditQueueManagement
 * afterwards records a credit event tied to the transaction's Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionGenerated :  BusinessTransaction
    {
    	/// <summary>
    	/// Passes the fixed name "AlraBex.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQuery" and
    	/// billing false to the base.
    	/// </summary>
    	public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQuery", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}

        public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Needed before execution: ExecuteInternal dereferences Input.QueryParameters, so a null
        /// Input throws.
        /// </summary>
        public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionInput Input {get; set;}
        
        public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Replacing Output on each run ensures QueryResult reflects only this execution.
            Output = new SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionOuput();

            // Uses the IndexEntity repository's inner-join variant, forwarding the query
            // parameters as given.
            Output.QueryResult = IndexEntityGenerated.Repository.SimpleGen2EntityIndexByTextInnerJoinQuery(Input.QueryParameters);
        }
        
        protected override void CreditQueueManagement()
		{
			// The event name is Name with "Event" appended. The detail is CreditInfoDetail, or
			// UniqueId.ToString() when it is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + @"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
		}

    }
}
