/*
 * Execution flow for SampleQuerySingle: the caller sets Input.GetAuditFields, execution creates a
 * new Output, and the one SampleEntity returned by the repository's SampleQuerySingle call is
 * stored in it. After that, the credit step reports an event named after the transaction.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Runs SampleQuerySingle under the name AlraBex.Test.SampleQuerySingle, not billable by
	/// default.
	/// </summary>
	public abstract class SampleQuerySingleBusinessTransactionGenerated : BusinessTransaction
	{
		public SampleQuerySingleBusinessTransactionInput Input { get; set; }

		public SampleQuerySingleBusinessTransactionOuput Output { get; set; }

		public SampleQuerySingleBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SampleQuerySingle", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SampleQuerySingleBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input must be non-null before this runs. The nullable GetAuditFields value, including
		/// null, is passed to the repository unchanged. Output already exists when the query runs,
		/// so if the query fails, the output is empty.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new SampleQuerySingleBusinessTransactionOuput();
			Output.QueryResult = SampleEntityGenerated.Repository.SampleQuerySingle(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// For the default name, the event is AlraBex.Test.SampleQuerySingleEvent. A blank
			// CreditInfoDetail is replaced by the UniqueId string.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
