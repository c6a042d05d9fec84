/*
 * Concrete Role create/update/delete transaction whose constructors only route the name, billing
 * flag and context objects to the generated base, then call SetEventInfo.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDRoleBusinessTransaction : CUDRoleBusinessTransactionGenerated
	{

		public CUDRoleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info with the default name and no
		/// billing; a null parent throws NullReferenceException before any base constructor runs.
		/// </summary>
		public CUDRoleBusinessTransaction(BusinessTransaction parent)
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo){ 
			SetEventInfo();
		}
		public CUDRoleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
