/*
 * Concrete transaction for looking up one CompositionEntity2. Its constructors pass the context to
 * the base and then call SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetByIdBusinessTransaction : CompositionEntity2GetByIdBusinessTransactionGenerated
	{		
		public CompositionEntity2GetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Only the parent's three context objects are reused. The name stays
		/// "AlraBex.Test.CompositionEntity2GetById" and isBillable stays false.
		/// </summary>
		public CompositionEntity2GetByIdBusinessTransaction(BusinessTransaction parent) : 
				base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompositionEntity2GetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}	
}
