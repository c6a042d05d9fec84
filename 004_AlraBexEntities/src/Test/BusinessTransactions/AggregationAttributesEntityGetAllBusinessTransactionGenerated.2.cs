using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable so that callers can leave the choice unset; the value, null included, is passed
        /// to the repository as it stands.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionInput : AggregationAttributesEntityGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Filled by ExecuteInternal with the result of the repository GetAll call, unchanged.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AggregationAttributesEntity> QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionOuput : AggregationAttributesEntityGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public abstract partial class AggregationAttributesEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AggregationAttributesEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AggregationAttributesEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor, so the name and billing flag passed to the base are
            // already set when it runs.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AggregationAttributesEntityGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same event setup as the default constructor, so both construction paths leave the
            // transaction in the same state.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AggregationAttributesEntityGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AggregationAttributesEntityGetAllBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object on every run, so a second execution never keeps the result of an
            // earlier one.
            Output = new AggregationAttributesEntityGetAllBusinessTransactionOuput();

            // Input must be assigned before execution; if it is null, this line throws
            // NullReferenceException. The audit flag goes through unchanged, null included.
            Output.QueryResult = AggregationAttributesEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Books one credit event for the calling company and user. The event name is the
             // transaction name plus "Event", for example
             // "AlraBex.Test.AggregationAttributesEntityGetAll" becomes
             // "AlraBex.Test.AggregationAttributesEntityGetAllEvent". The detail falls back
             // to the run's UniqueId when CreditInfoDetail is null, empty or only whitespace, so
             // the detail sent is never blank.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
