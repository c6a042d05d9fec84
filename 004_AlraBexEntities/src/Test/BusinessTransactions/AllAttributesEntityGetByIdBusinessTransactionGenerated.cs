using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public class AllAttributesEntityGetByIdBusinessTransactionInputGenerated
    {        
        /// <summary>
        /// Non-nullable, so an unset Id reaches GetById as 0.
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
    public class AllAttributesEntityGetByIdBusinessTransactionInput : AllAttributesEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public class AllAttributesEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The GetById result, not checked for null here.
        /// </summary>
        public AllAttributesEntity QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityGetByIdBusinessTransactionOuput : AllAttributesEntityGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetByIdBusinessTransaction
    /// </summary>
    public abstract class AllAttributesEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AllAttributesEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AllAttributesEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AllAttributesEntityGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AllAttributesEntityGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AllAttributesEntityGetByIdBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Fresh output on every run.
            Output = new AllAttributesEntityGetByIdBusinessTransactionOuput();

            // Input must be non-null, or this line throws. Id and the flag pass through
            // unvalidated.
            Output.QueryResult = AllAttributesEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Event named Name plus "Event", for example "...AllAttributesEntityGetByIdEvent". A
             // null, empty or whitespace CreditInfoDetail is replaced by UniqueId.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
