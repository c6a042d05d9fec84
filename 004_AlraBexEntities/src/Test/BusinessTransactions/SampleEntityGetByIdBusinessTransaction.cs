/*
 * Concrete get-by-id transaction. Its three constructors forward to the generated base and then
 * call SetEventInfo. This lets a caller build it from explicit context, from a parent transaction,
 * or from a custom name and billing flag.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleEntityGetByIdBusinessTransaction : SampleEntityGetByIdBusinessTransactionGenerated
	{
		public SampleEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies the application, session and process context from the parent, so the child shares
		/// that context and takes the name chosen by the base's three-argument constructor.
		/// </summary>
		public SampleEntityGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SampleEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
