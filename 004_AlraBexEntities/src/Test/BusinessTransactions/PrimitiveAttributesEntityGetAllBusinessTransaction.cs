using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrimitiveAttributesEntityGetAll
    ///<summary>
    /// Business transaction: "PrimitiveAttributesEntityGetAll"  wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all Primitive attributes Entity records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
    public abstract class PrimitiveAttributesEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Properties
        /// <summary>
        /// Input for the business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetAllBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Output for the business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the PrimitiveAttributesEntityGetAll business transaction
        /// </summary>
        public PrimitiveAttributesEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.PrimitiveAttributesEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			// Default name with billable set to false; event setup follows the base constructor.
			SetEventInfo();
        }

        /// <summary>
        /// PrimitiveAttributesEntityGetAll business transaction constructor
        /// </summary>
        public PrimitiveAttributesEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            Output = new PrimitiveAttributesEntityGetAllBusinessTransactionOuput();

            // Input must be set before Execute; a null GetAuditFields is passed through unchanged.
            Output.QueryResult = PrimitiveAttributesEntity.Repository.GetAll(Input.GetAuditFields);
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
    /// Concrete PrimitiveAttributesEntityGetAll transaction.
    /// </summary>
    public class PrimitiveAttributesEntityGetAllBusinessTransaction : PrimitiveAttributesEntityGetAllBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetAll business transaction
        /// </summary>
        /// <param name="applicationInfo">The transaction application info.</param>
        /// <param name="sessionInfo">The transaction session info.</param>
        /// <param name="processInfo">The transaction process info.</param>
        public PrimitiveAttributesEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// Repeats the SetEventInfo call already made in the base.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetAll business transaction.
        /// </summary>
        /// <param name="parent">The parent business transaction.</param>        
        public PrimitiveAttributesEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// Copies the parent's context but uses the default name and is not billable. A null
			// parent throws.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetAll business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Forwards the custom name and billable flag.
			SetEventInfo();
        }
        #endregion
    }
}
#endregion
