/*
 * Concrete transaction over CUDAggregationEntityBusinessTransactionGenerated. Every constructor
 * forwards the context to the base and then calls SetEventInfo, which the base constructor has
 * already called.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregationEntityBusinessTransaction : CUDAggregationEntityBusinessTransactionGenerated
	{		
		public CUDAggregationEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies only the parent's ApplicationInfo, SessionInfo and ProcessInfo. Because the call
		/// goes through the three-argument base constructor, the name is the default and isBillable
		/// is false.
		/// </summary>
		public CUDAggregationEntityBusinessTransaction(BusinessTransaction parent) : 
				base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDAggregationEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}	
}
