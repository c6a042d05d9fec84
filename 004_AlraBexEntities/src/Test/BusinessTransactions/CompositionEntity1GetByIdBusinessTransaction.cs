/*
 * Concrete CompositionEntity1 lookup transaction. Each constructor passes the context to the base
 * and then calls SetEventInfo once more.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity1GetByIdBusinessTransaction : CompositionEntity1GetByIdBusinessTransactionGenerated
	{		
		public CompositionEntity1GetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo only. The default name
		/// and isBillable false come from the three-argument base constructor.
		/// </summary>
		public CompositionEntity1GetByIdBusinessTransaction(BusinessTransaction parent) : 
				base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompositionEntity1GetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}	
}
