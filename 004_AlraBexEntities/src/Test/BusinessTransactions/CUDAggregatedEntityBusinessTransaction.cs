/*
 * Concrete transaction over CUDAggregatedEntityBusinessTransactionGenerated. Each constructor
 * hands the context to the base constructor and then calls SetEventInfo, after the base
 * constructor has already called it once.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregatedEntityBusinessTransaction : CUDAggregatedEntityBusinessTransactionGenerated
	{		
		public CUDAggregatedEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The parent supplies only its ApplicationInfo, SessionInfo and ProcessInfo. The call goes
		/// through the three-argument base constructor, so the name is the default one and
		/// isBillable is false, whatever the parent's own settings are.
		/// </summary>
		public CUDAggregatedEntityBusinessTransaction(BusinessTransaction parent) : 
				base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDAggregatedEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}	
}
