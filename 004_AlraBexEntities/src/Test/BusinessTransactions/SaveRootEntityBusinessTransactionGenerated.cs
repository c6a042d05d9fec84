/*
 * Base for the save-root transaction, named AlraBex.Test.SaveRootEntity and not billable when
 * built with three arguments. It holds the typed Input and Output and reports credit events, but
 * has no ExecuteInternal of its own; the concrete class provides it.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class SaveRootEntityBusinessTransactionGenerated : BusinessTransaction
	{
		public SaveRootEntityBusinessTransactionInput Input { get; set; }

		public SaveRootEntityBusinessTransactionOuput Output { get; set; }

		public SaveRootEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SaveRootEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SaveRootEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus Event, for example
			// AlraBex.Test.SaveRootEntityEvent. The detail falls back to UniqueId when
			// CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
