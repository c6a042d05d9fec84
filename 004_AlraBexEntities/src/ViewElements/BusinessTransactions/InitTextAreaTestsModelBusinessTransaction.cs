/*
 * Provides the text area tests model transaction, made of a named, non-billable base class that
 * creates an output and reports a credit event, a concrete class that adds constructors, and the
 * input and output types. The output holds a maximum length, a second nullable int and a string
 * for text over the limit.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public abstract class InitTextAreaTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		public  InitTextAreaTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ViewElements.InitTextAreaTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

		public  InitTextAreaTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#region properties

		public InitTextAreaTestsModelBusinessTransactionInput Input {get;set;}

		public InitTextAreaTestsModelBusinessTransactionOuput Output {get;set;}

        #endregion

		/// <summary>
		/// The result is produced without reading any input, and the three fields of the new output
		/// stay null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new  InitTextAreaTestsModelBusinessTransactionOuput();
		}

		/// <summary>
		/// Credits the event Name + "Event" against the company and user codes; when
		/// CreditInfoDetail is blank, the transaction's UniqueId as text stands in as the detail.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
	public class InitTextAreaTestsModelBusinessTransaction : InitTextAreaTestsModelBusinessTransactionGenerated
	{
		
		public  InitTextAreaTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes only the parent's context; Input and Output on the child start null.
		/// </summary>
		public  InitTextAreaTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitTextAreaTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitTextAreaTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitTextAreaTestsModelBusinessTransactionInput : InitTextAreaTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitTextAreaTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        /// <summary>
        /// Nullable, so "no limit given" (null) differs from a limit of 0, and nothing here checks
        /// that the value is positive.
        /// </summary>
        public int? TextAreaMaxLength
        {
            get;
            set;
        }

        public int? TextAreaText
        {
            get;
            set;
        }

        /// <summary>
        /// A string independent of TextAreaMaxLength; this class does not compare its length with
        /// that limit.
        /// </summary>
        public string TextAreaExceddedLimitText
        {
            get;
            set;
        }

        #endregion
	}
	public class InitTextAreaTestsModelBusinessTransactionOuput : InitTextAreaTestsModelBusinessTransactionOuputGenerated
    {
    }
}
