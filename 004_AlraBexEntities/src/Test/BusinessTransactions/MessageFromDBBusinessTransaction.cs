using System;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.MessageFromDB
    ///<summary>
    /// Business transaction: "MessageFromDB"  wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Message from the DB".</para>
    /// <para>Version: 1.0</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
    public abstract class MessageFromDBBusinessTransactionGenerated : BusinessTransaction
    {
        #region Properties
        /// <summary>
        /// Input for the business transaction.
        /// </summary>
        public MessageFromDBBusinessTransactionInput Input { get; set; }


        /// <summary>
        /// Output for the business transaction.
        /// </summary>
        public MessageFromDBBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the MessageFromDB business transaction
        /// </summary>
        public MessageFromDBBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.MessageFromDB", applicationInfo, sessionInfo, processInfo, false)
        {
			// Runs after the base constructor, so the event info is built from the name and flags
			// that were just passed in.
			SetEventInfo();
        }

        /// <summary>
        /// MessageFromDB business transaction constructor
        /// </summary>
        public MessageFromDBBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Same event setup for callers that supply their own transaction name and billable
			// flag.
			SetEventInfo();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Generated code for the ExecuteInternal method. 
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output on every run, so a second execution never reuses the QueryResult from
            // the first.
            Output = new MessageFromDBBusinessTransactionOuput();

            // Input is never read here, so running this transaction with Input left null does not
            // fail.
            Output.QueryResult = AggregatedEntityGenerated.Repository.MessageFromDB();
}
		#endregion

		#region Credit Manager
		///<summary>
        ///Generated code for the CreditQueueManagement method.
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // The credit event is named after the transaction, for example
            // "AlraBex.Test.MessageFromDB" becomes "AlraBex.Test.MessageFromDBEvent".
            // When CreditInfoDetail is null, empty or only whitespace, the instance UniqueId is
            // sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
		
    }
    /// <summary>
    /// Concrete transaction for callers; the constructors only chain to the generated base and
    /// repeat the event setup.
    /// </summary>
    public class MessageFromDBBusinessTransaction : MessageFromDBBusinessTransactionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the MessageFromDB business transaction
        /// </summary>
        /// <param name="applicationInfo">The transaction application info.</param>
        /// <param name="sessionInfo">The transaction session info.</param>
        /// <param name="processInfo">The transaction process info.</param>
        public MessageFromDBBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			// SetEventInfo runs a second time here, after the base constructor has already called
			// it.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the MessageFromDB business transaction.
        /// </summary>
        /// <param name="parent">The parent business transaction.</param>        
        public MessageFromDBBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// Takes the application, session and process info from the parent, but not the
			// parent's name or billable flag, so the child uses the default name and is not
			// billable. A null parent throws before the base constructor runs.
			SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of the MessageFromDB business transaction.
        /// </summary>
        public MessageFromDBBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Passes the custom name and billable flag straight through; SetEventInfo runs again
			// after the base constructor.
			SetEventInfo();
        }
        #endregion
    }
}
#endregion
