/*
 * Base for the service-tests transaction. It holds an Input with no members and an Output with no
 * members of its own beyond BusinessTransactionOutput. Execution only swaps in a fresh output, and
 * the credit step reports an event derived from the transaction name.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Generated base named AlraBex.Test.ServiceTests; ExecuteInternal gives a new, empty output.
	/// </summary>
	public abstract class ServiceTestsBusinessTransactionGenerated : BusinessTransaction
	{
		public ServiceTestsBusinessTransactionInput Input { get; set; }

		public ServiceTestsBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// A new, empty output, as the other Init transactions give.
			Output = new ServiceTestsBusinessTransactionOuput();
		}

		/// <summary>
		/// Uses the fixed name AlraBex.Test.ServiceTests and marks the transaction as not billable.
		/// </summary>
		public ServiceTestsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.ServiceTests", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public ServiceTestsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void CreditQueueManagement()
		{
			// The event is AlraBex.Test.ServiceTestsEvent for the default name. A blank
			// CreditInfoDetail falls back to UniqueId.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
