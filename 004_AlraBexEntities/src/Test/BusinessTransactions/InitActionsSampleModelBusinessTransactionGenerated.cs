/*
 * Base class for the actions-sample init transaction. It fixes the transaction name, declares
 * typed Input and Output, and credits an event on each CreditQueueManagement call. Its own
 * ExecuteInternal does nothing, so Output stays null unless a subclass overrides it, as
 * InitActionsSampleModelBusinessTransaction does.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public abstract class InitActionsSampleModelBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.InitActionsSampleModel" and passes false for
		/// isBillable.
		/// </summary>
		public InitActionsSampleModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.InitActionsSampleModel",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitActionsSampleModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public InitActionsSampleModelBusinessTransactionInput Input { get; set; }
		
		public InitActionsSampleModelBusinessTransactionOuput Output { get; set; }
				
		#endregion
		
		#region Execute Method
		
		protected override void ExecuteInternal()
		{
		}
		
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". The detail falls back to the UniqueId text when
			// CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
