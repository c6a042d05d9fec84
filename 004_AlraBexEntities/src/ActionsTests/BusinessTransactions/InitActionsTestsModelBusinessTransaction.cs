/*
 * The concrete InitActionsTestsModel transaction that callers create. Each constructor forwards to
 * the generated base and then calls SetEventInfo again, so event setup runs after the base
 * constructor has already run it once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.ReferenceData.Entities;


namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransaction
		: InitActionsTestsModelBusinessTransactionGenerated
	{
		#region Constructors

		public InitActionsTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's application, session and process info but takes the base's fixed
		/// name and non-billable setting. A null parent throws NullReferenceException before any
		/// base code runs.
		/// </summary>
		public InitActionsTestsModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			
			this.SetEventInfo();
		}

		public InitActionsTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
		}

		#endregion
		
	}
}
