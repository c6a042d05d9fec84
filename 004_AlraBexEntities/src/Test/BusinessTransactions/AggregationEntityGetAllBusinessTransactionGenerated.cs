using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; sent to the repository unchanged, null included.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationEntityGetAllBusinessTransactionInput : AggregationEntityGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set by ExecuteInternal from the repository GetAll call.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AggregationEntity> QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationEntityGetAllBusinessTransactionOuput : AggregationEntityGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetAllBusinessTransaction
    /// </summary>
    public abstract class AggregationEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AggregationEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AggregationEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AggregationEntityGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same event setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AggregationEntityGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AggregationEntityGetAllBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object each run, so no stale result survives.
            Output = new AggregationEntityGetAllBusinessTransactionOuput();

            // Throws NullReferenceException if Input was never assigned. The audit flag is passed
            // through as it stands.
            Output.QueryResult = AggregationEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // The event name is Name plus "Event", for example "...AggregationEntityGetAllEvent".
             // A null, empty or whitespace CreditInfoDetail is replaced by UniqueId, so the detail
             // is never blank.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
