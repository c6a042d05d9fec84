using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrimitiveAttributesEntityGetById
    ///<summary>
    /// Business transaction: "PrimitiveAttributesEntityGetById"  wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a Primitive attributes Entity record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
    public abstract class PrimitiveAttributesEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Properties
        /// <summary>
        /// Input for the business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetByIdBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Output for the business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the PrimitiveAttributesEntityGetById business transaction
        /// </summary>
        public PrimitiveAttributesEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.PrimitiveAttributesEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
			// Default name with billable set to false; event info is set after the base
			// constructor has run.
			SetEventInfo();
        }

        /// <summary>
        /// PrimitiveAttributesEntityGetById business transaction constructor
        /// </summary>
        public PrimitiveAttributesEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            // A new output on every run.
            Output = new PrimitiveAttributesEntityGetByIdBusinessTransactionOuput();

            // Input must not be null. An unset Id is sent as 0.
            Output.QueryResult = PrimitiveAttributesEntity.Repository.GetById(Input.Id, Input.GetAuditFields);
}
		#endregion

		#region Credit Manager
		///<summary>
        ///Generated code for the CreditQueueManagement method.
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // Blank CreditInfoDetail falls back to UniqueId; the event name is the transaction
            // name plus "Event".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
		
    }
    /// <summary>
    /// Concrete PrimitiveAttributesEntityGetById transaction.
    /// </summary>
    public class PrimitiveAttributesEntityGetByIdBusinessTransaction : PrimitiveAttributesEntityGetByIdBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetById business transaction
        /// </summary>
        /// <param name="applicationInfo">The transaction application info.</param>
        /// <param name="sessionInfo">The transaction session info.</param>
        /// <param name="processInfo">The transaction process info.</param>
        public PrimitiveAttributesEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// SetEventInfo runs twice for each construction.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetById business transaction.
        /// </summary>
        /// <param name="parent">The parent business transaction.</param>        
        public PrimitiveAttributesEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// Inherits the parent's context but uses the default name and is not billable. A null
			// parent throws.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the PrimitiveAttributesEntityGetById business transaction.
        /// </summary>
        public PrimitiveAttributesEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Forwards the custom name and billable flag.
			SetEventInfo();
        }
        #endregion
    }
}
#endregion
