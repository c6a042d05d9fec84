/*
 * Creates, updates and deletes NonPersistableGen2Entity records in one repository save, driven by
 * the lists on the Input object. ExecuteInternal puts the entities to create and to update into
 * one EntityList and the ids to delete into its RemovedIds. It then calls the repository Save once
 * and builds a new Output from the same Input lists. Input must be assigned before the transaction
 * runs, because ExecuteInternal reads it without a null check. The abstract generated class holds
 * this logic, and the partial concrete class adds constructors, one of which takes its context
 * from a parent transaction.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    // Begin imports for Fenlalio.CommonLibrary.BusinessTransactions
    using Fenlalio.CommonLibrary.BusinessTransactions;
    // End imports for Fenlalio.CommonLibrary.BusinessTransactions
    
    /// <summary>
    /// No summary for BusinessTransaction "CUDNonPersistableGen2Entity".
    /// </summary>
    public abstract class CUDNonPersistableGen2EntityBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// Uses the fixed name "AlraBex.ModelTests.CUDNonPersistableGen2Entity" and passes
        /// false for the billable flag; the second constructor lets a caller choose both.
        /// </summary>
        public CUDNonPersistableGen2EntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.CUDNonPersistableGen2Entity", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs once the base constructor has stored the name, context objects and billable
            // flag; the concrete class constructors call SetEventInfo again after this returns.
            this.SetEventInfo();
        }
        
        public CUDNonPersistableGen2EntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Each of its three lists may be null or empty, and ExecuteInternal then skips that list.
        /// </summary>
        public CUDNonPersistableGen2EntityBusinessTransactionInput Input
        {
            get;
            set;
        }
        
        /// <summary>
        /// ExecuteInternal replaces this with a new object on each run, but only after Save
        /// returns; nothing in it reports the deleted ids.
        /// </summary>
        public CUDNonPersistableGen2EntityBusinessTransactionOuput Output
        {
            get;
            set;
        }
        
        protected override void ExecuteInternal()
        {
            // Creates and updates share this one list and deletions travel in its RemovedIds, so
            // one Save carries the whole batch. For example, two entities to create, one to update
            // and ids 5 and 9 to delete give a list of three entities with RemovedIds holding 5
            // and 9.
            var repoEntity = new Fenlalio.CommonLibrary.Entities.EntityList<NonPersistableGen2Entity>();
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
            if (((this.Input.EntitiesToDelete != null) 
                        && (this.Input.EntitiesToDelete.Count > 0)))
            {
                repoEntity.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // This is the only repository call; if it throws, the lines below do not run and
            // Output is not replaced.
            AlraBex.Entities.ModelTests.NonPersistableGen2EntityGenerated.Repository.Save(repoEntity);
            this.Output = new CUDNonPersistableGen2EntityBusinessTransactionOuput();
            // An output list is built only when the matching input list has entries, so a null or
            // empty input list leaves CreatedEntities or UpdatedEntities null rather than empty.
            if (((this.Input.EntitiesToCreate != null) 
                        && (this.Input.EntitiesToCreate.Count > 0)))
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (((this.Input.EntitiesToUpdate != null) 
                        && (this.Input.EntitiesToUpdate.Count > 0)))
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", so with the default constructor
            // it is "AlraBex.ModelTests.CUDNonPersistableGen2EntityEvent". The detail is
            // CreditInfoDetail unless that is null, empty or whitespace, in which case UniqueId as
            // a string is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
    }
    
    /// <summary> No summary for BusinessTransaction "CUDNonPersistableGen2Entity". </summary>
    public partial class CUDNonPersistableGen2EntityBusinessTransaction : CUDNonPersistableGen2EntityBusinessTransactionGenerated
    {
        public CUDNonPersistableGen2EntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Copies the application, session and process info of an existing transaction, so both run
        /// in the same context; the name and billable flag are the defaults.
        /// </summary>
        public CUDNonPersistableGen2EntityBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public CUDNonPersistableGen2EntityBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDNonPersistableGen2Entity".
    /// </summary>
    public partial class CUDNonPersistableGen2EntityBusinessTransactionInputGenerated
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity> EntitiesToCreate
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity> EntitiesToUpdate
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Input class for BusinessTransaction "CUDNonPersistableGen2Entity".
    /// </summary>
    public partial class CUDNonPersistableGen2EntityBusinessTransactionInput : CUDNonPersistableGen2EntityBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDNonPersistableGen2Entity".
    /// </summary>
    public partial class CUDNonPersistableGen2EntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity> CreatedEntities
        {
            get;
            set;
        }
        
        public Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2Entity> UpdatedEntities
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Output class for BusinessTransaction "CUDNonPersistableGen2Entity".
    /// </summary>
    public partial class CUDNonPersistableGen2EntityBusinessTransactionOuput : CUDNonPersistableGen2EntityBusinessTransactionOuputGenerated
    {
    }
}
#pragma warning restore 1591
