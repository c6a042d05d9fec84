/*
 * Second level of a chain of transactions. It inherits its input, output and work from
 * DerivedBusinessTransactionBusinessTransaction, changes only the default name, and adds a credit
 * step named after itself.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class SecondDerivedBusinessTransactionBusinessTransactionGenerated : DerivedBusinessTransactionBusinessTransaction
	{
		/// <summary>
		/// Passes the default name and a false billing flag to the parent's five-argument
		/// constructor, so subclasses can replace the name in turn.
		/// </summary>
		public SecondDerivedBusinessTransactionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SecondDerivedBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SecondDerivedBusinessTransactionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Adds nothing; execution is exactly the parent's.
		/// </summary>
		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
		}

		protected override void CreditQueueManagement()
		{
			// For the default name, the event is
			// AlraBex.Test.SecondDerivedBusinessTransactionEvent, with the UniqueId as detail when
			// CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
