using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetByIdBusinessTransaction
    /// </summary>
    public class AggregationEntityGetByIdBusinessTransactionInputGenerated
    {        
        /// <summary>
        /// Non-nullable, so an unset Id reaches GetById as 0.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Nullable; sent on to the repository unchanged.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationEntityGetByIdBusinessTransactionInput : AggregationEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetByIdBusinessTransaction
    /// </summary>
    public class AggregationEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Whatever GetById returns; it is not checked for null here.
        /// </summary>
        public AggregationEntity QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationEntityGetByIdBusinessTransactionOuput : AggregationEntityGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationEntityGetByIdBusinessTransaction
    /// </summary>
    public abstract class AggregationEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AggregationEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AggregationEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs once the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AggregationEntityGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AggregationEntityGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AggregationEntityGetByIdBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Fresh output on every run, so earlier results never leak into this one.
            Output = new AggregationEntityGetByIdBusinessTransactionOuput();

            // Input must be non-null, or this line throws. Id and the flag are not validated here.
            Output.QueryResult = AggregationEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // The event is named Name plus "Event", for example
             // "...AggregationEntityGetByIdEvent". UniqueId replaces a null, empty or whitespace
             // CreditInfoDetail.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
