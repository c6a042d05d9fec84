/*
 * Concrete transaction in the second level of a derivation chain. Each constructor forwards to the
 * generated base, which passes to DerivedBusinessTransactionBusinessTransaction, and then calls
 * SetEventInfo.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SecondDerivedBusinessTransactionBusinessTransaction : SecondDerivedBusinessTransactionBusinessTransactionGenerated
	{
		public SecondDerivedBusinessTransactionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Inherits the parent's application, session and process context and uses the name
		/// AlraBex.Test.SecondDerivedBusinessTransaction.
		/// </summary>
		public SecondDerivedBusinessTransactionBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SecondDerivedBusinessTransactionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
