/*
 * Base class for the auto-refresh sample init transaction. ExecuteInternal only allocates an empty
 * output, so Done and Regions stay null. CreditQueueManagement reports each call under Name plus
 * "Event".
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public abstract class InitAutoRefreshSampleModelBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.InitAutoRefreshSampleModel" and passes false for
		/// isBillable. SetEventInfo runs here and again in each subclass constructor.
		/// </summary>
		public InitAutoRefreshSampleModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.InitAutoRefreshSampleModel",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitAutoRefreshSampleModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public InitAutoRefreshSampleModelBusinessTransactionInput Input { get; set; }
		
		public InitAutoRefreshSampleModelBusinessTransactionOuput Output { get; set; }
				
		#endregion
		
		#region Execute Method
		
		protected override void ExecuteInternal()
		{
			// Any earlier Output is replaced, and Input is not read.
			Output = new InitAutoRefreshSampleModelBusinessTransactionOuput();
		}
		
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// The detail falls back to the UniqueId text when CreditInfoDetail is null, empty or
			// whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
