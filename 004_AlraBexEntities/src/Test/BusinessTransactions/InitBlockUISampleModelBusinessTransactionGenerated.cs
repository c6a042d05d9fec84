/*
 * Constructors set the transaction name and call SetEventInfo, typed Input and Output hold the
 * data, and CreditQueueManagement reports an event. Neither the input nor the output class
 * declares any fields of its own, so a run returns only what BusinessTransactionOutput provides.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions    
{
    /// <summary>
    /// Base for the block-UI sample. Its execute override gives a new, empty output.
    /// </summary>
    public abstract class InitBlockUISampleModelBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.InitBlockUISampleModel" and passes false for
		/// isBillable.
		/// </summary>
		public InitBlockUISampleModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.InitBlockUISampleModel",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes a custom name and billing flag. SetEventInfo runs here and again in the subclass
		/// constructor.
		/// </summary>
		public InitBlockUISampleModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public InitBlockUISampleModelBusinessTransactionInput Input { get; set; }
		
		public InitBlockUISampleModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// A new, empty output, as the other Init transactions give.
			Output = new InitBlockUISampleModelBusinessTransactionOuput();
		}
				
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// A null, empty or whitespace CreditInfoDetail falls back to the UniqueId text as the
			// event detail.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
