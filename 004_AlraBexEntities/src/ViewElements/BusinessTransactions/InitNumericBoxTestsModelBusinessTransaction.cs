/*
 * Supplies the numeric box tests model transaction. The base class fixes a non-billable name,
 * ExecuteInternal yields a new output and CreditQueueManagement reports a credit event. The output
 * carries a culture code plus nullable int, float and decimal fields, so each field can hold "no
 * value" separately from zero. The posted, non-negative, min/max, bound, enabled, disabled and
 * read-only variants each get their own property.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public abstract class InitNumericBoxTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Credit events are recorded as this name plus "Event", e.g.
		/// "AlraBex.ViewElements.InitNumericBoxTestsModelEvent".
		/// </summary>
		public  InitNumericBoxTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ViewElements.InitNumericBoxTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Overload for subclasses that need another name or billing flag; the concrete class
		/// passes both through unchanged.
		/// </summary>
		public  InitNumericBoxTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#region properties

		public InitNumericBoxTestsModelBusinessTransactionInput Input {get;set;}

		public InitNumericBoxTestsModelBusinessTransactionOuput Output {get;set;}

        #endregion

		/// <summary>
		/// Leaves every numeric field null, since the freshly built output sets none of them; a
		/// reader sees null, not 0, until a caller fills them.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new  InitNumericBoxTestsModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// The detail falls back from CreditInfoDetail to the string form of UniqueId whenever
			// the detail is null, empty or whitespace only.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
	public class InitNumericBoxTestsModelBusinessTransaction : InitNumericBoxTestsModelBusinessTransactionGenerated
	{
		
		public  InitNumericBoxTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Child transaction built from the parent's three context objects; its name stays the
		/// fixed one, not the parent's.
		/// </summary>
		public  InitNumericBoxTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitNumericBoxTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitNumericBoxTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitNumericBoxTestsModelBusinessTransactionInput : InitNumericBoxTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitNumericBoxTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        /// <summary>
        /// Stored as a plain string that nothing here checks against a list of cultures, so any
        /// value, including null, is kept.
        /// </summary>
        public string CultureCode
        {
            get;
            set;
        }

        /// <summary>
        /// int? holds -2,147,483,648 to 2,147,483,647 or null; the non-negative variants use the
        /// same type, so this class does not reject a negative value.
        /// </summary>
        public int? TestIntegerNumber
        {
            get;
            set;
        }

        public int? TestPostedIntegerNumber
        {
            get;
            set;
        }

        public int? TestNonNegativeIntegerNumber
        {
            get;
            set;
        }

        public int? TestPostedNonNegativeIntegerNumber
        {
            get;
            set;
        }

        /// <summary>
        /// float keeps about 7 significant digits, so 0.1f is stored as roughly 0.100000001, while
        /// the decimal fields below store 0.1m exactly.
        /// </summary>
        public float? TestFloatNumber
        {
            get;
            set;
        }

        public float? TestPostedFloatNumber
        {
            get;
            set;
        }

        public float? TestNonNegativeFloatNumber
        {
            get;
            set;
        }

        public float? TestPostedNonNegativeFloatNumber
        {
            get;
            set;
        }

        /// <summary>
        /// decimal? carries 28 to 29 significant base-10 digits; min and max are separate values,
        /// and nothing here checks that min is at most max.
        /// </summary>
        public decimal? MinDecimalValue
        {
            get;
            set;
        }

        public decimal? MaxDecimalValue
        {
            get;
            set;
        }

        public decimal? MinMaxDecimalValue
        {
            get;
            set;
        }

        public decimal? BindedMinDecimalValue
        {
            get;
            set;
        }

        public decimal? BindedMaxDecimalValue
        {
            get;
            set;
        }

        /// <summary>
        /// These four values share one type; whether a box is enabled or read-only is not stored
        /// here, only its number.
        /// </summary>
        public decimal? EnabledBoxValue
        {
            get;
            set;
        }

        public decimal? DisabledBoxValue
        {
            get;
            set;
        }

        public decimal? EnabledReadonlyBoxValue
        {
            get;
            set;
        }

        public decimal? DisabledReadonlyBoxValue
        {
            get;
            set;
        }

        #endregion
	}
	public class InitNumericBoxTestsModelBusinessTransactionOuput : InitNumericBoxTestsModelBusinessTransactionOuputGenerated
    {
    }
}
