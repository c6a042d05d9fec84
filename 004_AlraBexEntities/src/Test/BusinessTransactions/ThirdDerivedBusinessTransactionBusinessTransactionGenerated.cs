/*
 * Third level of the chain. It extends the concrete second-level transaction and sets the default
 * name to AlraBex.Test.ThirdDerivedBusinessTransaction. Its constructor passes through
 * SecondDerived and on to the Derived base, and execution defers upward through each level.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class ThirdDerivedBusinessTransactionBusinessTransactionGenerated : SecondDerivedBusinessTransactionBusinessTransaction
	{
		/// <summary>
		/// The name and a false billing flag travel through the second-level five-argument
		/// constructors, so the second-level default name does not apply here.
		/// </summary>
		public ThirdDerivedBusinessTransactionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.ThirdDerivedBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public ThirdDerivedBusinessTransactionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Adds nothing; execution is the second level's, which in turn is the Derived base's.
		/// </summary>
		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
		}

		protected override void CreditQueueManagement()
		{
			// For the default name, the event is
			// AlraBex.Test.ThirdDerivedBusinessTransactionEvent, with the UniqueId used when
			// CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), base.Name + "Event", base.Name, (!string.IsNullOrWhiteSpace(base.CreditInfoDetail)) ? base.CreditInfoDetail : base.UniqueId.ToString());
		}
	}
}
