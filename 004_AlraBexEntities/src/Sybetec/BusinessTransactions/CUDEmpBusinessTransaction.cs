/*
 * Concrete Emp create/update/delete transaction whose constructors only pass the name, billing
 * flag and context to the generated base, then call SetEventInfo.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDEmpBusinessTransaction : CUDEmpBusinessTransactionGenerated
	{

		public CUDEmpBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info with the default name and no
		/// billing; a null parent throws NullReferenceException before the base runs.
		/// </summary>
		public CUDEmpBusinessTransaction(BusinessTransaction parent)
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo){ 
			SetEventInfo();
		}
		public CUDEmpBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
