/*
 * Fetches AllAttributesEntity rows by quick-search criteria and charges a credit event for the
 * call. A caller sets Input.QueryParameters and runs the operation. The ExecuteInternal override
 * hands those parameters to the repository's QuickSearch and stores the returned list in
 * Output.QueryResult. CreditQueueManagement reports the call under an event name built from Name.
 * The abstract generated class holds all of this logic; the concrete class and the Input/Output
 * pairs are thin shells around it.
 */
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Transactions;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class QuickSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.QuickSearch" and passes false for isBillable, so
		/// this path always builds a non-billable operation.
		/// </summary>
		public QuickSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.QuickSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a derived class choose its own name and billing flag, which go to the base exactly
		/// as given.
		/// </summary>
		public QuickSearchBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public QuickSearchBusinessTransactionInput Input { get; set; }
		public QuickSearchBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Output is replaced with a fresh object before the query, so a result from an earlier run
        /// never survives. If QuickSearch throws, Output is left holding that new object with
        /// QueryResult null. A null Input throws NullReferenceException when QueryParameters is
        /// read.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new QuickSearchBusinessTransactionOuput();

            Output.QueryResult = AllAttributesEntityGenerated.Repository.QuickSearch(Input.QueryParameters);
		}


        /// <summary>
        /// The credit event is named after the operation plus "Event", for example
        /// "AlraBex.Test.QuickSearchEvent". When CreditInfoDetail is null, empty or
        /// whitespace, UniqueId is sent as the detail.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	/// <summary>
	/// Concrete class that callers construct; it adds only constructors. Each constructor body
	/// calls SetEventInfo again after the base constructor has already called it.
	/// </summary>
	public class QuickSearchBusinessTransaction : QuickSearchBusinessTransactionGenerated
	{
		public QuickSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds a child operation from the parent's ApplicationInfo, SessionInfo and ProcessInfo
		/// under the fixed name and the non-billable flag. A null parent throws
		/// NullReferenceException before any base constructor runs.
		/// </summary>
		public QuickSearchBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public QuickSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	/// <summary>
	/// Holds the search criteria, which ExecuteInternal passes to QuickSearch unchanged.
	/// </summary>
	public class QuickSearchBusinessTransactionInputGenerated
    {
		public QuickSearchQueryParameters QueryParameters { get; set; }

    }
    
	public class QuickSearchBusinessTransactionInput : QuickSearchBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// QueryResult stays null until ExecuteInternal's repository call returns.
    /// </summary>
    public class QuickSearchBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public CustomList<QuickSearchQueryResultSet> QueryResult { get; set; }

    }
    
	public class QuickSearchBusinessTransactionOuput : QuickSearchBusinessTransactionOuputGenerated
    {
    }
	

}
