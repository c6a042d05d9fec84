using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// The Business transaction class supporting the controlled execution of the "AggregatedEntityGetAll" transaction
    /// </summary>
    public abstract partial class AggregatedEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        ///  Default constructor without explicit name
        /// </summary>
        /// <param name="applicationInfo">Application context information</param>
        /// <param name="sessionInfo">Session context information</param>
        /// <param name="processInfo">Process context information</param>
        /// <remarks>
        /// The name of this business transaction is "AlraBex.Test.AggregatedEntityGetAll"
        /// </remarks>
        public AggregatedEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AggregatedEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Event information is set once the base constructor has given the transaction its
            // fixed name.
            SetEventInfo();
        }

        /// <summary>
        ///  Default constructor with an explicit name
        /// </summary>
        /// <param name="btName">The name of the Business Transaction</param>
        /// <param name="applicationInfo">Application context information</param>
        /// <param name="sessionInfo">Session context information</param>
        /// <param name="processInfo">Process context information</param>
        public AggregatedEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller supplies the name and billing flag, and event information is set in the
            // same way as in the named overload.
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Input arguments
        /// </summary>
        public AggregatedEntityGetAllBusinessTransactionInput Input {get; set; }

        /// <summary>
        /// Returned values
        /// </summary>
        public AggregatedEntityGetAllBusinessTransactionOuput Output {get; set; }

        #endregion Properties

        #region Methods

        protected override void ExecuteInternal()
        {
            // A new output object is created on each run, so results from an earlier execution are
            // never reused.
            Output = new AggregatedEntityGetAllBusinessTransactionOuput();
            // Input must be set before execution or this line throws. A null GetAuditFields is
            // passed through unchanged to the repository.
            Output.QueryResult = AggregatedEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #region Credit Management Methods

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended. When CreditInfoDetail
            // is null or whitespace, the transaction's UniqueId is used as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion Credit Management Methods

        #endregion Methods
    }
}
