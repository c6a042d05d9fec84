/*
 * Instantiable form of the abstract IndexByTextInnerJoinQuery transaction, with three constructors
 * that each forward to the base and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransaction :  SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionGenerated
    {
		/// <summary>
		/// Keeps the base defaults: the name
		/// "AlraBex.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQuery" and non-billable.
		/// </summary>
		public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Runs in the parent transaction's application, session and process context; a null parent
		/// throws a NullReferenceException before the base constructor runs.
		/// </summary>
		public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Caller chooses both the transaction name and whether the run is billable.
		/// </summary>
		public SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
