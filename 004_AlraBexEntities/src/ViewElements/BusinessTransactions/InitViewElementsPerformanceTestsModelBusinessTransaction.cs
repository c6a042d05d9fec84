/*
 * Defines the view elements performance tests model transaction together with its input and
 * output. The base class fixes a non-billable name, ExecuteInternal creates the output and
 * CreditQueueManagement reports a credit event. The concrete class adds constructors for
 * parent-based and named creation. The output holds a text value and two nullable long counters.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public abstract class InitViewElementsPerformanceTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// If Name holds this fixed value, the credit event becomes
		/// "AlraBex.ViewElements.InitViewElementsPerformanceTestsModelEvent".
		/// </summary>
		public  InitViewElementsPerformanceTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ViewElements.InitViewElementsPerformanceTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

		public  InitViewElementsPerformanceTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#region properties

		public InitViewElementsPerformanceTestsModelBusinessTransactionInput Input {get;set;}

		public InitViewElementsPerformanceTestsModelBusinessTransactionOuput Output {get;set;}

        #endregion

		/// <summary>
		/// TotalValue and CurrentValue start null here, not 0, so a reader has to treat null as
		/// unset before doing arithmetic.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new  InitViewElementsPerformanceTestsModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// Uses the same crediting rule as the other view element transactions: the event is
			// Name + "Event", and the detail is CreditInfoDetail or else UniqueId.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
	public class InitViewElementsPerformanceTestsModelBusinessTransaction : InitViewElementsPerformanceTestsModelBusinessTransactionGenerated
	{
		
		public  InitViewElementsPerformanceTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// A null parent throws NullReferenceException when parent.ApplicationInfo is read for the
		/// base call, before SetEventInfo runs.
		/// </summary>
		public  InitViewElementsPerformanceTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitViewElementsPerformanceTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitViewElementsPerformanceTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		/// <summary>
		/// The input's only field; a caller sets it as text, and this class does not check it.
		/// </summary>
		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitViewElementsPerformanceTestsModelBusinessTransactionInput : InitViewElementsPerformanceTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitViewElementsPerformanceTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        public string TextAreaValue
        {
            get;
            set;
        }

        /// <summary>
        /// long? spans roughly ±9.2 quintillion; nothing ties CurrentValue to TotalValue, so a
        /// CurrentValue above TotalValue is accepted.
        /// </summary>
        public long? TotalValue
        {
            get;
            set;
        }

        public long? CurrentValue
        {
            get;
            set;
        }

        #endregion
	}
	public class InitViewElementsPerformanceTestsModelBusinessTransactionOuput : InitViewElementsPerformanceTestsModelBusinessTransactionOuputGenerated
    {
    }
}
