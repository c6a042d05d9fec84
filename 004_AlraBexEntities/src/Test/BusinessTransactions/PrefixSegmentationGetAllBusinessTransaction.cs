using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrefixSegmentationGetAll
    ///<summary>
    /// Business transaction: "PrefixSegmentationGetAll"  wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all PrefixSegmentation records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
    public abstract class PrefixSegmentationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Properties
        /// <summary>
        /// Input for the business transaction.
        /// </summary>
        public PrefixSegmentationGetAllBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Output for the business transaction.
        /// </summary>
        public PrefixSegmentationGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the PrefixSegmentationGetAll business transaction
        /// </summary>
        public PrefixSegmentationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.PrefixSegmentationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			// Default name with billable set to false; event setup follows the base constructor.
			SetEventInfo();
        }

        /// <summary>
        /// PrefixSegmentationGetAll business transaction constructor
        /// </summary>
        public PrefixSegmentationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Event setup for a caller-chosen name and billable flag.
			SetEventInfo();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Generated code for the ExecuteInternal method. 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is recreated on every run.
            Output = new PrefixSegmentationGetAllBusinessTransactionOuput();

            // Input must be set before Execute; a null GetAuditFields is passed through unchanged.
            Output.QueryResult = PrefixSegmentation.Repository.GetAll(Input.GetAuditFields);
}
		#endregion

		#region Credit Manager
		///<summary>
        ///Generated code for the CreditQueueManagement method.
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event". When CreditInfoDetail is blank,
            // UniqueId is used as the detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
		
    }
    /// <summary>
    /// Concrete PrefixSegmentationGetAll transaction.
    /// </summary>
    public class PrefixSegmentationGetAllBusinessTransaction : PrefixSegmentationGetAllBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the PrefixSegmentationGetAll business transaction
        /// </summary>
        /// <param name="applicationInfo">The transaction application info.</param>
        /// <param name="sessionInfo">The transaction session info.</param>
        /// <param name="processInfo">The transaction process info.</param>
        public PrefixSegmentationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// Repeats the SetEventInfo call already made in the base.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrefixSegmentationGetAll business transaction.
        /// </summary>
        /// <param name="parent">The parent business transaction.</param>        
        public PrefixSegmentationGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// Copies the parent's context but uses the default name and is not billable. A null
			// parent throws.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrefixSegmentationGetAll business transaction.
        /// </summary>
        public PrefixSegmentationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Forwards the custom name and billable flag.
			SetEventInfo();
        }
        #endregion
    }
}
#endregion
