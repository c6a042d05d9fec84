/*
 * Saves creates, updates and deletes of SimpleGen2Entity in one batch through the SimpleGen2Entity
 * repository. ExecuteInternal collects the create and update lists into one EntityList and the
 * delete ids into its RemovedIds. It then calls Save once and copies the create and update lists
 * into a new Output. The generated abstract class holds the flow; the partial concrete class only
 * adds constructors that feed it a default or caller-chosen name and context.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    // Begin imports for Fenlalio.CommonLibrary.BusinessTransactions
    using Fenlalio.CommonLibrary.BusinessTransactions;
    // End imports for Fenlalio.CommonLibrary.BusinessTransactions
    
    /// <summary>
    /// No summary for BusinessTransaction "CUDSimpleGen2Entity".
    /// </summary>
    public abstract class CUDSimpleGen2EntityBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The default name is "AlraBex.ModelTests.CUDSimpleGen2Entity" and the transaction is
        /// not billable.
        /// </summary>
        public CUDSimpleGen2EntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.CUDSimpleGen2Entity", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor with the fixed name and a false billable flag; the
            // concrete constructors repeat the call.
            this.SetEventInfo();
        }
        
        public CUDSimpleGen2EntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// The three lists are optional one by one; a null or empty list adds nothing to the save.
        /// </summary>
        public CUDSimpleGen2EntityBusinessTransactionInput Input
        {
            get;
            set;
        }
        
        /// <summary>
        /// Assigned a new object by ExecuteInternal after Save returns, so it never holds results
        /// from an earlier run.
        /// </summary>
        public CUDSimpleGen2EntityBusinessTransactionOuput Output
        {
            get;
            set;
        }
        
        protected override void ExecuteInternal()
        {
            // One list for all three kinds of change. For example, one entity to create, none to
            // update and id 12 to delete give a list holding one entity, with RemovedIds holding
            // 12.
            var repoEntity = new Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity>();
            if (((this.Input.EntitiesToCreate != null) 
                        && (this.Input.EntitiesToCreate.Count > 0)))
            {
                repoEntity.AddRange(this.Input.EntitiesToCreate);
            }
            if (((this.Input.EntitiesToUpdate != null) 
                        && (this.Input.EntitiesToUpdate.Count > 0)))
            {
                repoEntity.AddRange(this.Input.EntitiesToUpdate);
            }
            // Deletion is by id alone, through RemovedIds, kept apart from the entities to create
            // and update.
            if (((this.Input.EntitiesToDelete != null) 
                        && (this.Input.EntitiesToDelete.Count > 0)))
            {
                repoEntity.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Single repository call for the whole batch; a failure here stops the method before
            // Output is assigned.
            AlraBex.Entities.ModelTests.SimpleGen2EntityGenerated.Repository.Save(repoEntity);
            this.Output = new CUDSimpleGen2EntityBusinessTransactionOuput();
            // Output lists are only built for non-empty inputs, so callers should treat a null
            // CreatedEntities or UpdatedEntities as nothing of that kind.
            if (((this.Input.EntitiesToCreate != null) 
                        && (this.Input.EntitiesToCreate.Count > 0)))
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (((this.Input.EntitiesToUpdate != null) 
                        && (this.Input.EntitiesToUpdate.Count > 0)))
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            // Sends the credit event named after the transaction plus "Event". The detail falls
            // back to UniqueId when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
    }
    
    /// <summary> No summary for BusinessTransaction "CUDSimpleGen2Entity". </summary>
    public partial class CUDSimpleGen2EntityBusinessTransaction : CUDSimpleGen2EntityBusinessTransactionGenerated
    {
        public CUDSimpleGen2EntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Shares the parent's application, session and process info, with the default name and a
        /// false billable flag.
        /// </summary>
        public CUDSimpleGen2EntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Passes a caller-chosen name and billable flag straight through to the generated base
        /// constructor.
        /// </summary>
        public CUDSimpleGen2EntityBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDSimpleGen2Entity".
    /// </summary>
    public partial class CUDSimpleGen2EntityBusinessTransactionInputGenerated
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity> EntitiesToCreate
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity> EntitiesToUpdate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Ids of the records to remove; they go into RemovedIds, not into the entity list.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDSimpleGen2Entity".
    /// </summary>
    public partial class CUDSimpleGen2EntityBusinessTransactionInput : CUDSimpleGen2EntityBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDSimpleGen2Entity".
    /// </summary>
    public partial class CUDSimpleGen2EntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        /// <summary>
        /// Holds the entities from Input.EntitiesToCreate, read after Save has returned, or null
        /// when there were none.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity> CreatedEntities
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2Entity> UpdatedEntities
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDSimpleGen2Entity".
    /// </summary>
    public partial class CUDSimpleGen2EntityBusinessTransactionOuput : CUDSimpleGen2EntityBusinessTransactionOuputGenerated
    {
    }
}
#pragma warning restore 1591
