/*
 * Reads every IndexEntity through the IndexEntity repository GetAll and returns the list in
 * Output.QueryResult. The caller sets Input.GetAuditFields, which is handed to GetAll unchanged,
 * and then executes the transaction. The generated abstract class holds ExecuteInternal and the
 * credit reporting, while the partial concrete class supplies the constructors.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    // Begin imports for Fenlalio.CommonLibrary.BusinessTransactions
    using Fenlalio.CommonLibrary.BusinessTransactions;
    // End imports for Fenlalio.CommonLibrary.BusinessTransactions
    
    /// <summary>
    /// No summary for BusinessTransaction "IndexEntityGetAll".
    /// </summary>
    public abstract class IndexEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The default name is "AlraBex.ModelTests.IndexEntityGetAll" and the transaction is
        /// not billable.
        /// </summary>
        public IndexEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.IndexEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The concrete constructors call SetEventInfo again after this returns.
            this.SetEventInfo();
        }
        
        public IndexEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Must be set before execution; ExecuteInternal reads GetAuditFields from it without a
        /// null check.
        /// </summary>
        public IndexEntityGetAllBusinessTransactionInput Input
        {
            get;
            set;
        }
        
        /// <summary>
        /// Replaced with a new object on each execution.
        /// </summary>
        public IndexEntityGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }
        
        protected override void ExecuteInternal()
        {
            // Output is created before the query, so if GetAll throws, Output already holds a new
            // object whose QueryResult is unset.
            this.Output = new IndexEntityGetAllBusinessTransactionOuput();
            // GetAuditFields is nullable and is passed as it is, so leaving it unset passes null.
            this.Output.QueryResult = AlraBex.Entities.ModelTests.IndexEntityGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", for example
            // "AlraBex.ModelTests.IndexEntityGetAllEvent" with the default constructor. The detail
            // is CreditInfoDetail, or UniqueId as a string when that is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
    }
    
    /// <summary> No summary for BusinessTransaction "IndexEntityGetAll". </summary>
    public partial class IndexEntityGetAllBusinessTransaction : IndexEntityGetAllBusinessTransactionGenerated
    {
        public IndexEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Takes the application, session and process info from the parent, and the default name
        /// with a false billable flag.
        /// </summary>
        public IndexEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public IndexEntityGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "IndexEntityGetAll".
    /// </summary>
    public partial class IndexEntityGetAllBusinessTransactionInputGenerated
    {
        
        /// <summary> Input [GetAuditFields]: No summary. </summary>
        public bool? GetAuditFields
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "IndexEntityGetAll".
    /// </summary>
    public partial class IndexEntityGetAllBusinessTransactionInput : IndexEntityGetAllBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "IndexEntityGetAll".
    /// </summary>
    public partial class IndexEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        /// <summary> Output [QueryResult]: No summary. </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<IndexEntity> QueryResult
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "IndexEntityGetAll".
    /// </summary>
    public partial class IndexEntityGetAllBusinessTransactionOuput : IndexEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
#pragma warning restore 1591
