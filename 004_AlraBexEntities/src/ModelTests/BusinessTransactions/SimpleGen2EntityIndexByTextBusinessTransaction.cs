/*
 * Instantiable form of the abstract IndexByText transaction; each of its three constructors
 * forwards to the base, then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextBusinessTransaction :  SimpleGen2EntityIndexByTextBusinessTransactionGenerated
    {
		/// <summary>
		/// Keeps the base defaults: the name "AlraBex.ModelTests.SimpleGen2EntityIndexByText" and
		/// non-billable.
		/// </summary>
		public SimpleGen2EntityIndexByTextBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Inherits the parent transaction's application, session and process context; a null
		/// parent throws before the base constructor.
		/// </summary>
		public SimpleGen2EntityIndexByTextBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// The caller decides the transaction name and whether it is billable.
		/// </summary>
		public SimpleGen2EntityIndexByTextBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
