using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetByIdBusinessTransactionInputGenerated
    {        
        /// <summary>
        /// Plain Int64 with no null state; when a caller never sets it, 0 is sent to GetById.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Nullable, and passed to the repository as it stands, null included.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetByIdBusinessTransactionInput : AggregationAttributesEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetById returns; it is not checked for null here.
        /// </summary>
        public AggregationAttributesEntity QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetByIdBusinessTransactionOuput : AggregationAttributesEntityGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public abstract class AggregationAttributesEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AggregationAttributesEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AggregationAttributesEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AggregationAttributesEntityGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same setup as the default constructor, so both paths agree.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AggregationAttributesEntityGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AggregationAttributesEntityGetByIdBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object on every run, so results from an earlier run never remain.
            Output = new AggregationAttributesEntityGetByIdBusinessTransactionOuput();

            // Input must be set before execution, or this line throws NullReferenceException. Id
            // and the audit flag are passed through without checks.
            Output.QueryResult = AggregationAttributesEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Credit event named after the transaction plus "Event", for example
             // "...AggregationAttributesEntityGetByIdEvent". When CreditInfoDetail is null, empty
             // or only whitespace, UniqueId is sent instead, so the detail is never blank.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
