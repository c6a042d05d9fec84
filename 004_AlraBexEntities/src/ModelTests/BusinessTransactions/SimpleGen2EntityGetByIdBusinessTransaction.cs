/*
 * Instantiable form of the abstract GetById transaction; each of its three constructors forwards
 * to the base and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetByIdBusinessTransaction :  SimpleGen2EntityGetByIdBusinessTransactionGenerated
    {
		/// <summary>
		/// Uses the base defaults: the name "AlraBex.ModelTests.SimpleGen2EntityGetById" and
		/// non-billable.
		/// </summary>
		public SimpleGen2EntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Shares the parent's application, session and process context; a null parent throws
		/// before the base runs.
		/// </summary>
		public SimpleGen2EntityGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Caller supplies the transaction name and billing flag.
		/// </summary>
		public SimpleGen2EntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
