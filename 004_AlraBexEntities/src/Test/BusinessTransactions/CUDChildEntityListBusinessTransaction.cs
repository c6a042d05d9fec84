/*
 * Handles create, update and delete of ChildEntityList records with one repository save. Entities
 * to create and update are collected into one EntityList, delete ids are put in its RemovedIds,
 * and the repository's Save is called once for the whole batch. After Save returns, a new Output
 * carries the created and updated entities, while deleted ids are not echoed. Input must be set
 * before ExecuteInternal runs. The credit override reports an event built from the transaction
 * name, and the rollup class offers a constructor that takes the info objects of a parent
 * transaction.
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
    public abstract class CUDChildEntityListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.Test.CUDChildEntityList" and is not billable. The
        /// credit event name is derived from this name.
        /// </summary>
        public CUDChildEntityListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDChildEntityList", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Custom name and billing flag; a name "W" makes the credit event "WEvent".
        /// </summary>
        public CUDChildEntityListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        
        /// <summary>
        /// ExecuteInternal dereferences this directly, so it must be non-null; each inner list may
        /// be null.
        /// </summary>
        public CUDChildEntityListBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned only once Save has returned, so a throwing Save leaves the old value.
        /// </summary>
        public CUDChildEntityListBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Both creates and updates go here, so they reach Save in the same call as the removal
            // ids.
            var repo = new EntityList<ChildEntityList>();
            // Null is treated like empty; an input with every list missing still results in a Save
            // of an empty repo.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                repo.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // The same entity listed for both create and update is added twice, since no
                // deduplication occurs.
                repo.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Removal is requested by long id via RemovedIds, not by passing entities.
                repo.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // The one persisting call; Output is built only if it completes without an exception.
            AlraBex.Entities.Test.ChildEntityListGenerated.Repository.Save(repo);
            
            // New on every run, so earlier results never leak in.
            Output = new CUDChildEntityListBusinessTransactionOuput();
            // CreatedEntities remains null when there are no creates.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ChildEntityList>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // UpdatedEntities is null without updates, and delete ids have no output field.
                Output.UpdatedEntities = new CustomList<ChildEntityList>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region credit methods

        protected override void CreditQueueManagement()
        {
            // Reported as Name plus "Event", for example
            // "AlraBex.Test.CUDChildEntityListEvent". A whitespace-only or missing
            // CreditInfoDetail is replaced by the UniqueId text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }
    #endregion

    #region ======= Rollup =======
    
    public partial class CUDChildEntityListBusinessTransaction : CUDChildEntityListBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo is called in the base constructor and once more in this one.
        /// </summary>
        public CUDChildEntityListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Takes only the three info objects from parent; name and billing keep their defaults, and
        /// a null parent throws NullReferenceException while the base arguments are built.
        /// </summary>
        public CUDChildEntityListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public CUDChildEntityListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

    }
    #endregion
}
#endregion

#region ======= BusinessTransaction Input/Output =======

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region ======= Base Input =======
    public partial class CUDChildEntityListBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// Null or empty sends no creates, and CreatedEntities then stays null.
        /// </summary>
        public CustomList<ChildEntityList> EntitiesToCreate {get; set;}
        
        public CustomList<ChildEntityList> EntitiesToUpdate {get; set;}
        
        /// <summary>
        /// Long ids to delete; null or empty removes nothing.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set;}
    }
    #endregion

    #region ======= Rollup Input =======
    public partial class CUDChildEntityListBusinessTransactionInput : CUDChildEntityListBusinessTransactionInputGenerated
    {
    
    
    }
    #endregion

    #region ======= Base Output =======
    public partial class CUDChildEntityListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Null unless creates were given; filled after the save.
        /// </summary>
        public CustomList<ChildEntityList> CreatedEntities {get;set;}

        /// <summary>
        /// Null unless updates were given; filled after the save from EntitiesToUpdate.
        /// </summary>
        public CustomList<ChildEntityList> UpdatedEntities {get;set;}

   	
    }
    #endregion
}
#endregion
#pragma warning restore 1591
