/*
 * Applies a batch of SimpleEntity creates, updates and deletes through one call to the
 * SimpleEntity repository Save. The caller fills Input, runs the transaction, and reads Output,
 * which returns the created and updated entities. Both entity lists go into a single EntityList,
 * and ids to delete go into its RemovedIds. Credit reporting uses the transaction name and either
 * CreditInfoDetail or the transaction's UniqueId.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    // Begin imports for Fenlalio.CommonLibrary.BusinessTransactions
    using Fenlalio.CommonLibrary.BusinessTransactions;
    // End imports for Fenlalio.CommonLibrary.BusinessTransactions
    
    /// <summary>
    /// No summary for BusinessTransaction "CUDSimpleEntity".
    /// </summary>
    public abstract class CUDSimpleEntityBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The default name is "AlraBex.ModelTests.CUDSimpleEntity" and the transaction is not
        /// billable.
        /// </summary>
        public CUDSimpleEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.CUDSimpleEntity", applicationInfo, sessionInfo, processInfo, false)
        {
            // The concrete class constructors call SetEventInfo again after this, so it runs once
            // at each level of the chain.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Replaces the default name and the false billable flag with values chosen by the caller.
        /// </summary>
        public CUDSimpleEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Read without a null check by ExecuteInternal, so it must be set before the transaction
        /// executes.
        /// </summary>
        public CUDSimpleEntityBusinessTransactionInput Input
        {
            get;
            set;
        }
        
        public CUDSimpleEntityBusinessTransactionOuput Output
        {
            get;
            set;
        }
        
        protected override void ExecuteInternal()
        {
            // With no entries in any input list, this stays empty and Save still runs once with
            // it.
            var repoEntity = new Fenlalio.CommonLibrary.Entities.EntityList<SimpleEntity>();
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
            // Only ids are needed for deletion; for example, EntitiesToDelete holding 3 and 7 puts
            // those two ids in RemovedIds.
            if (((this.Input.EntitiesToDelete != null) 
                        && (this.Input.EntitiesToDelete.Count > 0)))
            {
                repoEntity.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // The output is built after this call, so if Save throws, Output keeps its earlier
            // value.
            AlraBex.Entities.ModelTests.SimpleEntityGenerated.Repository.Save(repoEntity);
            this.Output = new CUDSimpleEntityBusinessTransactionOuput();
            // The guard repeats the one used above, so CreatedEntities is null, not empty, when
            // nothing was created.
            if (((this.Input.EntitiesToCreate != null) 
                        && (this.Input.EntitiesToCreate.Count > 0)))
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (((this.Input.EntitiesToUpdate != null) 
                        && (this.Input.EntitiesToUpdate.Count > 0)))
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail is whitespace, for example "  ", the UniqueId string is sent as
            // the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
    }
    
    /// <summary> No summary for BusinessTransaction "CUDSimpleEntity". </summary>
    public partial class CUDSimpleEntityBusinessTransaction : CUDSimpleEntityBusinessTransactionGenerated
    {
        public CUDSimpleEntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// The new transaction gets the parent's application, session and process info, the default
        /// name and a false billable flag.
        /// </summary>
        public CUDSimpleEntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public CUDSimpleEntityBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDSimpleEntity".
    /// </summary>
    public partial class CUDSimpleEntityBusinessTransactionInputGenerated
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity> EntitiesToCreate
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity> EntitiesToUpdate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Ids of the records to remove; no entity objects are sent for them.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDSimpleEntity".
    /// </summary>
    public partial class CUDSimpleEntityBusinessTransactionInput : CUDSimpleEntityBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDSimpleEntity".
    /// </summary>
    public partial class CUDSimpleEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity> CreatedEntities
        {
            get;
            set;
        }
        
        /// <summary>
        /// Null unless Input.EntitiesToUpdate had at least one entry.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<SimpleEntity> UpdatedEntities
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDSimpleEntity".
    /// </summary>
    public partial class CUDSimpleEntityBusinessTransactionOuput : CUDSimpleEntityBusinessTransactionOuputGenerated
    {
    }
}
#pragma warning restore 1591
