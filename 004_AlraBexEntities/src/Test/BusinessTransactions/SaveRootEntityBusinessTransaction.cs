/*
 * Concrete save-root transaction that supplies the execution step. It persists the RootEntity from
 * Input and returns that same object in Output, while the generated base fixes the name and
 * reports credit events.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SaveRootEntityBusinessTransaction : SaveRootEntityBusinessTransactionGenerated
	{
		public SaveRootEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public SaveRootEntityBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SaveRootEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input and Input.RootEntity must be non-null. Output is created before Persist, so if
		/// Persist throws, Output exists but RootEntity is still null. On success, Output holds the
		/// same instance as Input, not a copy.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new SaveRootEntityBusinessTransactionOuput();
			Input.RootEntity.Persist();
			Output.RootEntity = Input.RootEntity;
		}
	}
}
