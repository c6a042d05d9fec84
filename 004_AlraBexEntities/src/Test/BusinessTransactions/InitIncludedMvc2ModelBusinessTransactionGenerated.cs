/*
 * Constructors fix or accept the name and billing flag, typed Input and Output carry the data, and
 * CreditQueueManagement reports an event on each call. The output's only field, SampleAttribute,
 * stays null after a run.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	/// <summary>
	/// Base for the second nested view; its execute override gives a new, empty output.
	/// </summary>
	public abstract class InitIncludedMvc2ModelBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.InitIncludedMvc2Model" and passes false for
		/// isBillable.
		/// </summary>
		public InitIncludedMvc2ModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.InitIncludedMvc2Model",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes a custom name and billing flag. SetEventInfo runs here and again in the subclass
		/// constructor.
		/// </summary>
		public InitIncludedMvc2ModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public InitIncludedMvc2ModelBusinessTransactionInput Input { get; set; }
		
		public InitIncludedMvc2ModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// A new, empty output, as the other Init transactions give.
			Output = new InitIncludedMvc2ModelBusinessTransactionOuput();
		}
				
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". A blank CreditInfoDetail falls back to the
			// UniqueId text.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
