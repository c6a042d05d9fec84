using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AllAttributesEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; passed to GetAll as it stands.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityGetAllBusinessTransactionInput : AllAttributesEntityGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AllAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set from the repository GetAll call.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AllAttributesEntity> QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AllAttributesEntityGetAllBusinessTransactionOuput : AllAttributesEntityGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AllAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public abstract class AllAttributesEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Method used to instance business transaction from user code
        /// </summary>    
        public AllAttributesEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.AllAttributesEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base has the fixed name and isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Method used to instance business transaction from generated code
        /// </summary>    
        public AllAttributesEntityGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Same event setup as the default constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Input parameters
        /// </summary>
        public AllAttributesEntityGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output parameters
        /// </summary>
        public AllAttributesEntityGetAllBusinessTransactionOuput Output { get; set; }    

        /// <summary>
        /// Execution core method of business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Fresh output every run, so earlier results never leak through.
            Output = new AllAttributesEntityGetAllBusinessTransactionOuput();

            // Throws NullReferenceException when Input was never set. The flag is forwarded as it
            // stands.
            Output.QueryResult = AllAttributesEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Used to manage credit
        /// </summary>
        protected override void CreditQueueManagement()
        {
             // Event name is Name plus "Event", for example "...AllAttributesEntityGetAllEvent".
             // UniqueId is used when CreditInfoDetail is null, empty or whitespace.
             EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization()
                                                         , this.GetCompanyCode()
                                                         , this.GetUserCode()
                                                         , Name + "Event"
                                                         , Name
                                                         , String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
