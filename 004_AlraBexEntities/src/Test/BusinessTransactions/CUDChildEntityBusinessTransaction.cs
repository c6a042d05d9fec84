/*
 * Creates, updates and deletes ChildEntity records through a single repository save. Both create
 * and update entities are added to one EntityList, delete ids go into its RemovedIds, and the
 * whole batch reaches the repository's Save in one call. Output is built afresh only after Save
 * returns and repeats the created and updated entities, not the deleted ids. Input must be
 * assigned before ExecuteInternal runs. A credit event named after the transaction is sent by the
 * credit override, and the rollup class can inherit the info objects of a parent transaction.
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
    public abstract class CUDChildEntityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.Test.CUDChildEntity" and is not billable. The credit
        /// event name depends on this name.
        /// </summary>
        public CUDChildEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDChildEntity", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Takes a custom name and billing flag; the credit event name is that name with "Event"
        /// appended.
        /// </summary>
        public CUDChildEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        
        /// <summary>
        /// Must be set before ExecuteInternal, which reads it without a null check; its lists may
        /// be null.
        /// </summary>
        public CUDChildEntityBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Written only after a successful Save; if Save throws, the earlier value remains.
        /// </summary>
        public CUDChildEntityBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Creates and updates share this list, so Save sees both together with the queued
            // removal ids.
            var repo = new EntityList<ChildEntity>();
            // Null and empty inputs are skipped alike; with nothing given, Save still runs on an
            // empty repo.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                repo.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // An entity given as both a create and an update is added twice, as no duplicate
                // check is made.
                repo.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are identified only by long ids in RemovedIds.
                repo.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // One save for all changes; later lines run only if it returns normally.
            AlraBex.Entities.Test.ChildEntityGenerated.Repository.Save(repo);
            
            // Fresh each run, so nothing from earlier runs remains.
            Output = new CUDChildEntityBusinessTransactionOuput();
            // No creates means CreatedEntities stays null, not empty.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ChildEntity>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Null when there were no updates; deleted ids are not reported back.
                Output.UpdatedEntities = new CustomList<ChildEntity>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region credit methods

        protected override void CreditQueueManagement()
        {
            // Event name example: "AlraBex.Test.CUDChildEntity" plus "Event" gives
            // "AlraBex.Test.CUDChildEntityEvent". A blank CreditInfoDetail falls back to the
            // UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }
    #endregion

    #region ======= Rollup =======
    
    public partial class CUDChildEntityBusinessTransaction : CUDChildEntityBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs in the base constructor and is called again here.
        /// </summary>
        public CUDChildEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Copies only the three info objects from parent, keeping the default name and false for
        /// billing; a null parent throws NullReferenceException during argument evaluation.
        /// </summary>
        public CUDChildEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public CUDChildEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

    }
    #endregion
}
#endregion

#region ======= BusinessTransaction Input/Output =======

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region ======= Base Input =======
    public partial class CUDChildEntityBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// Null or empty sends no creates and leaves CreatedEntities null.
        /// </summary>
        public CustomList<ChildEntity> EntitiesToCreate {get; set;}
        
        public CustomList<ChildEntity> EntitiesToUpdate {get; set;}
        
        /// <summary>
        /// Long ids to delete; null or empty deletes nothing.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set;}
    }
    #endregion

    #region ======= Rollup Input =======
    public partial class CUDChildEntityBusinessTransactionInput : CUDChildEntityBusinessTransactionInputGenerated
    {
    
    
    }
    #endregion

    #region ======= Base Output =======
    public partial class CUDChildEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Non-null only when creates were given, and set after the save.
        /// </summary>
        public CustomList<ChildEntity> CreatedEntities {get;set;}

        public CustomList<ChildEntity> UpdatedEntities {get;set;}

   	
    }
    #endregion

    #region ======= Rollup Output =======
    public partial class CUDChildEntityBusinessTransactionOuput : CUDChildEntityBusinessTransactionOuputGenerated
    {

    }
    #endregion
}
#endregion
#pragma warning restore 1591
