/*
 * Instantiable form of the abstract GetAttGrp3ById transaction, offering three constructors that
 * forward to it and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp3ByIdBusinessTransaction :  SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionGenerated
    {
		/// <summary>
		/// Keeps the base defaults: the fixed name
		/// "AlraBex.ModelTests.SimpleGen2EntityGetAttGrp3ById" and a non-billable run.
		/// </summary>
		public SimpleGen2EntityGetAttGrp3ByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Runs in the parent transaction's application, session and process context; a null parent
		/// throws before the base runs.
		/// </summary>
		public SimpleGen2EntityGetAttGrp3ByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Caller picks the transaction name and the billing flag.
		/// </summary>
		public SimpleGen2EntityGetAttGrp3ByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
