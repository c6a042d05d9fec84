/*
 * Instantiable form of the abstract GetAttGrp4ById transaction, with three constructors that
 * forward to the base and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp4ByIdBusinessTransaction :  SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionGenerated
    {
		/// <summary>
		/// Keeps the base defaults: the name "AlraBex.ModelTests.SimpleGen2EntityGetAttGrp4ById"
		/// and billing set to false.
		/// </summary>
		public SimpleGen2EntityGetAttGrp4ByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Borrows the parent transaction's application, session and process context; passing null
		/// throws before the base constructor.
		/// </summary>
		public SimpleGen2EntityGetAttGrp4ByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Lets the caller choose the transaction name and whether it is billable.
		/// </summary>
		public SimpleGen2EntityGetAttGrp4ByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
