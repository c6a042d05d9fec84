/*
 * Batches creates, updates and deletes of AllAttributesEntityMultipleChild into one repository
 * save. Entities to create and update are added to a shared EntityList, delete ids go into its
 * RemovedIds, and the repository's Save is called once with the lot. A fresh Output is filled only
 * after that call returns, carrying the created and updated entities; deleted ids are not
 * returned. Input must be set before ExecuteInternal runs. The credit override emits an event
 * derived from the transaction name, and the rollup class adds a constructor taking a parent
 * transaction's application, session and process info.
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
    public abstract class CUDAllAttributesEntityMultipleChildBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the default name "AlraBex.Test.CUDAllAttributesEntityMultipleChild" and is not
        /// billable. The credit event name is built from this name.
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDAllAttributesEntityMultipleChild", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Overrides the default name and billing flag; with name "Z" the credit event is sent as
        /// "ZEvent".
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        
        /// <summary>
        /// Required before ExecuteInternal, which dereferences it directly; the three lists inside
        /// may each be null.
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Only set after Save returns, so a failing Save leaves whatever Output held before.
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Holds creates and updates together, so a single Save call covers both along with the
            // removal ids.
            var repo = new EntityList<AllAttributesEntityMultipleChild>();
            // Empty and null are handled the same; if all three inputs are absent, Save is still
            // called with an empty repo.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                repo.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // If one entity sits in both the create and update inputs, it ends up in repo
                // twice; no deduplication happens here.
                repo.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Removals are passed as long ids through RemovedIds only.
                repo.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // All changes of this run are persisted by this one call; the output below is built
            // only if it does not throw.
            AlraBex.Entities.Test.AllAttributesEntityMultipleChildGenerated.Repository.Save(repo);
            
            // A new object each run, so results from a previous run are not mixed in.
            Output = new CUDAllAttributesEntityMultipleChildBusinessTransactionOuput();
            // CreatedEntities is left null when no creates were given; callers must test for null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AllAttributesEntityMultipleChild>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Likewise null with no updates; the delete ids never appear in the output.
                Output.UpdatedEntities = new CustomList<AllAttributesEntityMultipleChild>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region credit methods

        protected override void CreditQueueManagement()
        {
            // The event is named Name plus "Event", for example
            // "AlraBex.Test.CUDAllAttributesEntityMultipleChildEvent". A null, empty or
            // whitespace CreditInfoDetail is replaced by the UniqueId text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }
    #endregion

    #region ======= Rollup =======
    
    public partial class CUDAllAttributesEntityMultipleChildBusinessTransaction : CUDAllAttributesEntityMultipleChildBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo is called by the base constructor and then again here.
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Only the application, session and process info come from parent; name and billing stay
        /// at the defaults. A null parent throws NullReferenceException while building the base
        /// arguments.
        /// </summary>
        public CUDAllAttributesEntityMultipleChildBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public CUDAllAttributesEntityMultipleChildBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

    }
    #endregion
}
#endregion

#region ======= BusinessTransaction Input/Output =======

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region ======= Base Input =======
    public partial class CUDAllAttributesEntityMultipleChildBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// A null or empty list sends no creates and leaves CreatedEntities null.
        /// </summary>
        public CustomList<AllAttributesEntityMultipleChild> EntitiesToCreate {get; set;}
        
        public CustomList<AllAttributesEntityMultipleChild> EntitiesToUpdate {get; set;}
        
        /// <summary>
        /// Long ids to remove; null or empty queues no deletions.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set;}
    }
    #endregion

    #region ======= Rollup Input =======
    public partial class CUDAllAttributesEntityMultipleChildBusinessTransactionInput : CUDAllAttributesEntityMultipleChildBusinessTransactionInputGenerated
    {
    
    
    }
    #endregion

    #region ======= Base Output =======
    public partial class CUDAllAttributesEntityMultipleChildBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Filled after Save, and only if EntitiesToCreate was non-empty; otherwise null.
        /// </summary>
        public CustomList<AllAttributesEntityMultipleChild> CreatedEntities {get;set;}

        public CustomList<AllAttributesEntityMultipleChild> UpdatedEntities {get;set;}

   	
    }
    #endregion

    #region ======= Rollup Output =======
    public partial class CUDAllAttributesEntityMultipleChildBusinessTransactionOuput : CUDAllAttributesEntityMultipleChildBusinessTransactionOuputGenerated
    {

    }
    #endregion
}
#endregion
#pragma warning restore 1591
