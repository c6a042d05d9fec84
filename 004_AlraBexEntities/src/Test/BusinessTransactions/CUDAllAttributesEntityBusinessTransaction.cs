/*
 * Saves AllAttributesEntity records in one batch. The creates, updates and delete ids from Input
 * are gathered into a single EntityList and handed to the entity repository's Save in one call.
 * Only after Save returns is a new Output built, holding the created and updated entities; delete
 * ids are not echoed back. Input must be set before ExecuteInternal runs. CreditQueueManagement
 * reports a credit event named after the transaction, and the rollup class adds a constructor that
 * reuses a parent transaction's application, session and process info.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.ReferenceData.Entities.Client;
#pragma warning disable 1591
namespace AlraBex.Entities.Test.BusinessTransactions
#region ======= BusinessTransaction =======
{
    #region ======= Base =======
    public abstract class CUDAllAttributesEntityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.Test.CUDAllAttributesEntity" and marks the run as not
        /// billable. The credit event name is built from this name.
        /// </summary>
        public CUDAllAttributesEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDAllAttributesEntity", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Lets the caller pick the name and the billing flag. The credit event name is Name plus
        /// "Event", so a name "X" is reported as "XEvent".
        /// </summary>
        public CUDAllAttributesEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        
        /// <summary>
        /// Must be non-null when ExecuteInternal runs, because Input itself is dereferenced without
        /// a check; each of its three lists may be null.
        /// </summary>
        public CUDAllAttributesEntityBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced by a new object on each run that gets past Save; if Save throws, it keeps its
        /// earlier value because it is only assigned afterwards.
        /// </summary>
        public CUDAllAttributesEntityBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Creates and updates go into this one list, so Save receives both kinds together,
            // plus the ids queued for removal.
            var repo = new EntityList<AllAttributesEntity>();
            // Null and empty lists are skipped the same way, so a run with all three lists null
            // still calls Save with an empty repo.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                repo.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // An entity placed in both the create and update lists is added here twice;
                // nothing in this method removes duplicates.
                repo.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions travel only as long ids in RemovedIds, not as entities in the list
                // itself.
                repo.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // The only persisting call for all three kinds of change; the code below runs only if
            // it returns without throwing.
            AlraBex.Entities.Test.AllAttributesEntityGenerated.Repository.Save(repo);
            
            // Built fresh, so lists from an earlier run never carry over.
            Output = new CUDAllAttributesEntityBusinessTransactionOuput();
            // CreatedEntities stays null when no creates were given, so readers must check for
            // null rather than for an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AllAttributesEntity>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Same rule as for creates: null when there were no updates. Delete ids have no
                // counterpart in the output.
                Output.UpdatedEntities = new CustomList<AllAttributesEntity>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region credit methods

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "AlraBex.Test.CUDAllAttributesEntityEvent". If CreditInfoDetail is null, empty
            // or only whitespace, the run's UniqueId text is sent instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }
    #endregion

    #region ======= Rollup =======
    
    public partial class CUDAllAttributesEntityBusinessTransaction : CUDAllAttributesEntityBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs in the base constructor body and then again in this one.
        /// </summary>
        public CUDAllAttributesEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Takes only the three info objects from parent and keeps the default name and
        /// non-billable flag; a null parent throws NullReferenceException while the base arguments
        /// are evaluated.
        /// </summary>
        public CUDAllAttributesEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public CUDAllAttributesEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

    }
    #endregion
}
#endregion

#region ======= BusinessTransaction Input/Output =======

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region ======= Base Input =======
    public partial class CUDAllAttributesEntityBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// Null or empty means no creates are sent and Output.CreatedEntities stays null.
        /// </summary>
        public CustomList<AllAttributesEntity> EntitiesToCreate {get; set;}
        
        public CustomList<AllAttributesEntity> EntitiesToUpdate {get; set;}
        
        /// <summary>
        /// Ids of the records to remove; null or empty means nothing is queued for deletion.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set;}
    }
    #endregion

    #region ======= Rollup Input =======
    public partial class CUDAllAttributesEntityBusinessTransactionInput : CUDAllAttributesEntityBusinessTransactionInputGenerated
    {
    
    
    }
    #endregion

    #region ======= Base Output =======
    public partial class CUDAllAttributesEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Null unless EntitiesToCreate held at least one entity; filled only after Save returned.
        /// </summary>
        public CustomList<AllAttributesEntity> CreatedEntities {get;set;}

        public CustomList<AllAttributesEntity> UpdatedEntities {get;set;}

   	
    }
    #endregion

    #region ======= Rollup Output =======
    public partial class CUDAllAttributesEntityBusinessTransactionOuput : CUDAllAttributesEntityBusinessTransactionOuputGenerated
    {

    }
    #endregion
}
#endregion
#pragma warning restore 1591
