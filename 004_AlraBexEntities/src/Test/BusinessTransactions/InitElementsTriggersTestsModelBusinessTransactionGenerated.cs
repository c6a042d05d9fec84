/*
 * Base class for the element-triggers test init transaction. ExecuteInternal only allocates a new
 * output, so JSONSTestValues, TestIntegerNumber and CultureCode all stay null.
 * CreditQueueManagement reports each call under Name plus "Event".
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public abstract class InitElementsTriggersTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.InitElementsTriggersTestsModel" and passes false for
		/// isBillable.
		/// </summary>
		public InitElementsTriggersTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.InitElementsTriggersTestsModel",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitElementsTriggersTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public InitElementsTriggersTestsModelBusinessTransactionInput Input { get; set; }
		
		public InitElementsTriggersTestsModelBusinessTransactionOuput Output { get; set; }
				
		#endregion
		
		#region Execute Method
		
		protected override void ExecuteInternal()
		{
			// Input is not read, and any earlier Output is replaced.
			Output = new InitElementsTriggersTestsModelBusinessTransactionOuput();
		}
		
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// For example, the name "AlraBex.Test.InitElementsTriggersTestsModel" gives the event
			// "AlraBex.Test.InitElementsTriggersTestsModelEvent". A blank CreditInfoDetail falls
			// back to the UniqueId text.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
