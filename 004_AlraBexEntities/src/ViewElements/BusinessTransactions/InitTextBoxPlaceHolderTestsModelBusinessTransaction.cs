/*
 * Declares the text box placeholder tests model transaction, its input and its output. The base
 * class names the transaction, marks it non-billable, creates the output in ExecuteInternal and
 * files a credit event in CreditQueueManagement. The concrete class adds parent-based and named
 * constructors. The output carries three groups of four values, editable, read-only and
 * view-model, for a numeric box, text area, text box and password box.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public abstract class InitTextBoxPlaceHolderTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// The fixed name and the false billing flag are set here, and every subclass built through
		/// this constructor shares them.
		/// </summary>
		public  InitTextBoxPlaceHolderTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ViewElements.InitTextBoxPlaceHolderTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

		public  InitTextBoxPlaceHolderTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#region properties

		public InitTextBoxPlaceHolderTestsModelBusinessTransactionInput Input {get;set;}

		public InitTextBoxPlaceHolderTestsModelBusinessTransactionOuput Output {get;set;}

        #endregion

		/// <summary>
		/// Output is rebuilt on each call, leaving all twelve values null until a caller sets them.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new  InitTextBoxPlaceHolderTestsModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// With CreditInfoDetail set to "order 7" the detail sent is "order 7"; with
			// CreditInfoDetail null the detail is UniqueId.ToString().
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
	public class InitTextBoxPlaceHolderTestsModelBusinessTransaction : InitTextBoxPlaceHolderTestsModelBusinessTransactionGenerated
	{
		
		public  InitTextBoxPlaceHolderTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Only the three context objects are taken from the parent; a null parent throws
		/// NullReferenceException while the base constructor's arguments are evaluated.
		/// </summary>
		public  InitTextBoxPlaceHolderTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitTextBoxPlaceHolderTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitTextBoxPlaceHolderTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitTextBoxPlaceHolderTestsModelBusinessTransactionInput : InitTextBoxPlaceHolderTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitTextBoxPlaceHolderTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        /// <summary>
        /// Numeric values are int?, so null and 0 stay distinct; text values are strings, where
        /// null and "" also differ.
        /// </summary>
        public int? NumericBoxValue
        {
            get;
            set;
        }

        public string TextAreaValue
        {
            get;
            set;
        }

        public string TextBoxValue
        {
            get;
            set;
        }

        public string PasswordTextBoxValue
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only fields have the same types as their editable counterparts, so a value can be
        /// copied across without conversion.
        /// </summary>
        public int? ReadOnlyNumericBoxValue
        {
            get;
            set;
        }

        public string ReadOnlyTextAreaValue
        {
            get;
            set;
        }

        public string ReadOnlyTextBoxValue
        {
            get;
            set;
        }

        public string ReadOnlyPasswordTextBoxValue
        {
            get;
            set;
        }

        /// <summary>
        /// The view-model group mirrors the editable group, except that its password property is
        /// named ViewModelPasswordValue rather than ending in PasswordTextBoxValue.
        /// </summary>
        public int? ViewModelNumericBoxValue
        {
            get;
            set;
        }

        public string ViewModelTextAreaValue
        {
            get;
            set;
        }

        public string ViewModelTextBoxValue
        {
            get;
            set;
        }

        public string ViewModelPasswordValue
        {
            get;
            set;
        }

        #endregion
	}
	public class InitTextBoxPlaceHolderTestsModelBusinessTransactionOuput : InitTextBoxPlaceHolderTestsModelBusinessTransactionOuputGenerated
    {
    }
}
