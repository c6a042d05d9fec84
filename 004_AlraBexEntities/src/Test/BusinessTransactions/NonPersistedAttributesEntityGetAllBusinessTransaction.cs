using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.NonPersistedAttributesEntityGetAll
    ///<summary>
    /// Business transaction: "NonPersistedAttributesEntityGetAll"  wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all Non persisted attributes Entity records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
    public abstract class NonPersistedAttributesEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Properties
        /// <summary>
        /// Input for the business transaction.
        /// </summary>
        public NonPersistedAttributesEntityGetAllBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Output for the business transaction.
        /// </summary>
        public NonPersistedAttributesEntityGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the NonPersistedAttributesEntityGetAll business transaction
        /// </summary>
        public NonPersistedAttributesEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.NonPersistedAttributesEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			// Default name with billable set to false; event info is set after the base
			// constructor has run.
			SetEventInfo();
        }

        /// <summary>
        /// NonPersistedAttributesEntityGetAll business transaction constructor
        /// </summary>
        public NonPersistedAttributesEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            // Each run replaces Output, so no results are kept from an earlier execution.
            Output = new NonPersistedAttributesEntityGetAllBusinessTransactionOuput();

            // Input must be set before Execute, because Input.GetAuditFields throws when Input is
            // null. A null GetAuditFields is passed on as is.
            Output.QueryResult = NonPersistedAttributesEntity.Repository.GetAll(Input.GetAuditFields);
}
		#endregion

		#region Credit Manager
		///<summary>
        ///Generated code for the CreditQueueManagement method.
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event". When CreditInfoDetail is blank,
            // the instance UniqueId is used as the detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
		
    }
    /// <summary>
    /// Concrete GetAll transaction; its constructors add only a repeated SetEventInfo.
    /// </summary>
    public class NonPersistedAttributesEntityGetAllBusinessTransaction : NonPersistedAttributesEntityGetAllBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the NonPersistedAttributesEntityGetAll business transaction
        /// </summary>
        /// <param name="applicationInfo">The transaction application info.</param>
        /// <param name="sessionInfo">The transaction session info.</param>
        /// <param name="processInfo">The transaction process info.</param>
        public NonPersistedAttributesEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// SetEventInfo also runs in the generated base, so it executes twice for each
			// construction.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the NonPersistedAttributesEntityGetAll business transaction.
        /// </summary>
        /// <param name="parent">The parent business transaction.</param>        
        public NonPersistedAttributesEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// Copies the parent's context but takes the default name and a non-billable flag. A
			// null parent throws.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the NonPersistedAttributesEntityGetAll business transaction.
        /// </summary>
        public NonPersistedAttributesEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Forwards the custom name and billable flag, then repeats the event setup.
			SetEventInfo();
        }
        #endregion
    }
}
#endregion
