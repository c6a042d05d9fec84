using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetAllBusinessTransaction
    /// </summary>
    public class AllAttributesEntityChildGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; passed on unchanged, null included.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityChildGetAllBusinessTransactionInput : AllAttributesEntityChildGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetAllBusinessTransaction
    /// </summary>
    public class AllAttributesEntityChildGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Filled by ExecuteInternal from GetAll.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AllAttributesEntityChild> QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityChildGetAllBusinessTransactionOuput : AllAttributesEntityChildGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityChildGetAllBusinessTransaction
    /// </summary>
    public abstract class AllAttributesEntityChildGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AllAttributesEntityChildGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AllAttributesEntityChildGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AllAttributesEntityChildGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same event setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AllAttributesEntityChildGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AllAttributesEntityChildGetAllBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output each run, so no earlier result remains.
            Output = new AllAttributesEntityChildGetAllBusinessTransactionOuput();

            // Throws NullReferenceException if Input is null. The audit flag is passed through as
            // it stands.
            Output.QueryResult = AllAttributesEntityChildGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Event name is Name plus "Event", for example
             // "...AllAttributesEntityChildGetAllEvent". UniqueId stands in for a null, empty or
             // whitespace CreditInfoDetail, so the detail is never blank.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
