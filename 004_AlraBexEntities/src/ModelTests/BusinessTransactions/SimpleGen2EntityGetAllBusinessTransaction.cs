/*
 * Concrete transaction for the get-all SimpleGen2Entity query, buildable from explicit context
 * objects, from a parent transaction, or with a caller-chosen name and billing flag. Every
 * constructor forwards to the base and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAllBusinessTransaction :  SimpleGen2EntityGetAllBusinessTransactionGenerated
    {
		/// <summary>
		/// Takes the application, session and process context directly, leaving name and billing to
		/// the base constructor.
		/// </summary>
		public SimpleGen2EntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}
		
		/// <summary>
		/// Reuses the parent's application, session and process context; a null parent throws a
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public SimpleGen2EntityGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Caller sets the transaction name and whether the run is billable.
		/// </summary>
		public SimpleGen2EntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
