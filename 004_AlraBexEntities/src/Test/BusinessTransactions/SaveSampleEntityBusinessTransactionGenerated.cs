/*
 * Execution flow for the save: Input.EntityToSave is persisted, and that same object is then
 * returned in Output.UpdatedEntity. The credit step afterwards reports an event named from the
 * transaction name, with the credit detail or the unique id as its detail.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Saves a SampleEntity under the name AlraBex.Test.SaveSampleEntity, not billable by
	/// default.
	/// </summary>
	public abstract class SaveSampleEntityBusinessTransactionGenerated : BusinessTransaction
	{
		public SaveSampleEntityBusinessTransactionInput Input { get; set; }

		public SaveSampleEntityBusinessTransactionOuput Output { get; set; }

		public SaveSampleEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SaveSampleEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SaveSampleEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input and EntityToSave must be set. Persist runs before Output is replaced, so if
		/// Persist throws, Output keeps its earlier value. UpdatedEntity is the same instance, with
		/// any changes Persist made to it.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Input.EntityToSave.Persist();
			Output = new SaveSampleEntityBusinessTransactionOuput();
			Output.UpdatedEntity = Input.EntityToSave;
		}

		protected override void CreditQueueManagement()
		{
			// With the default name, the event is AlraBex.Test.SaveSampleEntityEvent. A whitespace
			// CreditInfoDetail is replaced by the UniqueId text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
