/*
 * Execution flow for SampleQuery: the caller sets Input.QueryParameters, execution replaces Output
 * with a fresh object, and the repository's list of SampleEntity is stored in QueryResult. After
 * that, the credit step reports one event derived from the transaction name.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Runs the SampleQuery repository query under the name AlraBex.Test.SampleQuery, not
	/// billable by default.
	/// </summary>
	public abstract class SampleQueryBusinessTransactionGenerated : BusinessTransaction
	{
		public SampleQueryBusinessTransactionInput Input { get; set; }

		public SampleQueryBusinessTransactionOuput Output { get; set; }

		public SampleQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SampleQuery", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SampleQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input must be set beforehand, or reading QueryParameters throws. Output is replaced
		/// before the query runs, so if the query throws, Output is an empty new object.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new SampleQueryBusinessTransactionOuput();
			Output.QueryResult = SampleEntityGenerated.Repository.SampleQuery(Input.QueryParameters);
		}

		protected override void CreditQueueManagement()
		{
			// For example, the name AlraBex.Test.SampleQuery gives the event
			// AlraBex.Test.SampleQueryEvent. The detail is CreditInfoDetail, or the UniqueId text
			// when that is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
