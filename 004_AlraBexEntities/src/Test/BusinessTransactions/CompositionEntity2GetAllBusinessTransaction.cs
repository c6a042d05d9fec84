/*
 * Concrete transaction for loading all CompositionEntity2 rows. Each constructor delegates to the
 * base and then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetAllBusinessTransaction : CompositionEntity2GetAllBusinessTransactionGenerated
	{		
		public CompositionEntity2GetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent. It keeps the default
		/// name and a false isBillable because it uses the three-argument base constructor.
		/// </summary>
		public CompositionEntity2GetAllBusinessTransaction(BusinessTransaction parent) : 
				base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompositionEntity2GetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}	
}
