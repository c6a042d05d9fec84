/*
 * Loads one IndexEntity by id through the IndexEntity repository GetById and returns it in
 * Output.QueryResult. The caller sets Input.Id and, if needed, Input.GetAuditFields before
 * executing. ExecuteInternal passes both values to GetById unchanged. The generated abstract class
 * holds the query and the credit reporting, and the partial concrete class adds constructors for a
 * default name, a parent transaction or a caller-chosen name.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    // Begin imports for Fenlalio.CommonLibrary.BusinessTransactions
    using Fenlalio.CommonLibrary.BusinessTransactions;
    // End imports for Fenlalio.CommonLibrary.BusinessTransactions
    
    /// <summary>
    /// No summary for BusinessTransaction "IndexEntityGetById".
    /// </summary>
    public abstract class IndexEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The default name is "AlraBex.ModelTests.IndexEntityGetById" and the transaction is
        /// not billable.
        /// </summary>
        public IndexEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.IndexEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor; the concrete constructors call SetEventInfo a
            // second time.
            this.SetEventInfo();
        }
        
        public IndexEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Id is a non-nullable long, so an Input whose Id was never set sends 0 to GetById.
        /// </summary>
        public IndexEntityGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }
        
        /// <summary>
        /// Replaced by a new object on each execution, before the lookup runs.
        /// </summary>
        public IndexEntityGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }
        
        protected override void ExecuteInternal()
        {
            // Output exists before the lookup, so if GetById throws, Output already holds a new
            // object with no QueryResult set.
            this.Output = new IndexEntityGetByIdBusinessTransactionOuput();
            // Both inputs go straight to the repository; a null GetAuditFields is passed as null.
            this.Output.QueryResult = AlraBex.Entities.ModelTests.IndexEntityGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // For example, with the default constructor and no CreditInfoDetail, the event is
            // "AlraBex.ModelTests.IndexEntityGetByIdEvent" and the detail is the UniqueId string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
    }
    
    /// <summary> No summary for BusinessTransaction "IndexEntityGetById". </summary>
    public partial class IndexEntityGetByIdBusinessTransaction : IndexEntityGetByIdBusinessTransactionGenerated
    {
        public IndexEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// The new transaction takes the parent's application, session and process info, the
        /// default name and a false billable flag.
        /// </summary>
        public IndexEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Hands a caller-chosen name and billable flag to the generated base constructor.
        /// </summary>
        public IndexEntityGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "IndexEntityGetById".
    /// </summary>
    public partial class IndexEntityGetByIdBusinessTransactionInputGenerated
    {
        
        /// <summary> Input [Id]: No summary. </summary>
        public long Id
        {
            get;
            set;
        }
        
        /// <summary> Input [GetAuditFields]: No summary. </summary>
        public bool? GetAuditFields
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "IndexEntityGetById".
    /// </summary>
    public partial class IndexEntityGetByIdBusinessTransactionInput : IndexEntityGetByIdBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "IndexEntityGetById".
    /// </summary>
    public partial class IndexEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        /// <summary> Output [QueryResult]: No summary. </summary>
        public IndexEntity QueryResult
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "IndexEntityGetById".
    /// </summary>
    public partial class IndexEntityGetByIdBusinessTransactionOuput : IndexEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
}
#pragma warning restore 1591
