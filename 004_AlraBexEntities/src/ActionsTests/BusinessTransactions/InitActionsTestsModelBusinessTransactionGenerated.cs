/*
 * Generated base for the InitActionsTestsModel transaction. It holds the Input and Output objects
 * and overrides two BusinessTransaction hooks. Running it only replaces Output with a fresh, empty
 * output object. Credit handling reports one event, named after the transaction, to
 * EventCreditManagementHelper.
 */
using System;
using System.Xml;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.ReferenceData.Entities;


namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public abstract class InitActionsTestsModelBusinessTransactionGenerated
		: BusinessTransaction
	{

		#region Constructors
		/// <summary>
		/// Uses the fixed name "AlraBex.ActionsTests.InitActionsTestsModel" and passes false
		/// for isBillable, so this path is never billable.
		/// </summary>
		public InitActionsTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ActionsTests.InitActionsTestsModel", applicationInfo, sessionInfo, processInfo, false)
		{

			this.SetEventInfo();
		}

		public InitActionsTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
	base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
		}
		#endregion

		public InitActionsTestsModelBusinessTransactionInput Input { get; set; }

		public InitActionsTestsModelBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Any earlier Output is discarded, and every property of the new one keeps its default, so
		/// nullable values and strings are null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new InitActionsTestsModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", for example
			// AlraBex.ActionsTests.InitActionsTestsModelEvent with the fixed-name constructor. The
			// detail falls back to UniqueId as a string when CreditInfoDetail is null, empty or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

	



	}
}
