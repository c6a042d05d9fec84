using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetByIdBusinessTransaction
    /// </summary>
    public class AllAttributesEntityChildGetByIdBusinessTransactionInputGenerated
    {        
        /// <summary>
        /// Defaults to 0 when unset, and 0 is then what GetById receives.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Nullable; forwarded unchanged.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityChildGetByIdBusinessTransactionInput : AllAttributesEntityChildGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetByIdBusinessTransaction
    /// </summary>
    public class AllAttributesEntityChildGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the GetById result, which is not checked for null.
        /// </summary>
        public AllAttributesEntityChild QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityChildGetByIdBusinessTransactionOuput : AllAttributesEntityChildGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetByIdBusinessTransaction
    /// </summary>
    public abstract class AllAttributesEntityChildGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AllAttributesEntityChildGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AllAttributesEntityChildGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AllAttributesEntityChildGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AllAttributesEntityChildGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AllAttributesEntityChildGetByIdBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Fresh output every run, so stale results never remain.
            Output = new AllAttributesEntityChildGetByIdBusinessTransactionOuput();

            // Input must be assigned first, or this line throws. No checks are made on Id here.
            Output.QueryResult = AllAttributesEntityChildGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Event named Name plus "Event", for example
             // "...AllAttributesEntityChildGetByIdEvent". A blank CreditInfoDetail is replaced by
             // UniqueId.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
