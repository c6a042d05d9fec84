/*
 * Persists AllAttributesEntityChild records: the entities to create and update share one
 * EntityList, the ids to delete go into its RemovedIds, and the repository's Save gets the whole
 * batch in one call. Once Save returns, a new Output is built that repeats the created and updated
 * entities but not the deleted ids. Input has to be assigned before ExecuteInternal runs. The
 * credit override sends an event whose name follows the transaction name, and the rollup class can
 * copy the application, session and process info from a parent transaction.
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
    public abstract class CUDAllAttributesEntityChildBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.Test.CUDAllAttributesEntityChild" and is not billable.
        /// The credit event name comes from this name.
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDAllAttributesEntityChild", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Caller-supplied name and billing flag; the name becomes the credit event name once
        /// "Event" is appended, so "Y" yields "YEvent".
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        
        /// <summary>
        /// ExecuteInternal reads this without a null check, so it must be set first; its lists
        /// themselves may be null.
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned only after Save succeeds, so an exception from Save leaves the previous Output
        /// in place.
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // One list for both creates and updates, so Save is handed them together with the
            // removal ids.
            var repo = new EntityList<AllAttributesEntityChild>();
            // A null list and an empty list are treated alike; with all three absent, Save still
            // runs on an empty repo.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                repo.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Nothing prevents the same entity from appearing in both the create and update
                // inputs, in which case it is added twice.
                repo.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deleted records are named only by their long ids, never passed as entities.
                repo.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // Single save for every change in this run; if it throws, no Output is built.
            AlraBex.Entities.Test.AllAttributesEntityChildGenerated.Repository.Save(repo);
            
            // A new output each run, so nothing is left over from a prior execution.
            Output = new CUDAllAttributesEntityChildBusinessTransactionOuput();
            // Without creates, CreatedEntities remains null rather than an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AllAttributesEntityChild>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Null when no updates were given; deletions are not reported in the output.
                Output.UpdatedEntities = new CustomList<AllAttributesEntityChild>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region credit methods

        protected override void CreditQueueManagement()
        {
            // Reports the event as Name plus "Event", for example
            // "AlraBex.Test.CUDAllAttributesEntityChildEvent". If CreditInfoDetail is blank,
            // the detail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }
    #endregion

    #region ======= Rollup =======
    
    public partial class CUDAllAttributesEntityChildBusinessTransaction : CUDAllAttributesEntityChildBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo has already run in the base constructor and is called once more here.
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Reuses parent's three info objects but not its name or billing flag, which stay at the
        /// default and false; a null parent throws NullReferenceException before the base
        /// constructor runs.
        /// </summary>
        public CUDAllAttributesEntityChildBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public CUDAllAttributesEntityChildBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

    }
    #endregion
}
#endregion

#region ======= BusinessTransaction Input/Output =======

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region ======= Base Input =======
    public partial class CUDAllAttributesEntityChildBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// Null or empty means nothing is created and CreatedEntities stays null.
        /// </summary>
        public CustomList<AllAttributesEntityChild> EntitiesToCreate {get; set;}
        
        public CustomList<AllAttributesEntityChild> EntitiesToUpdate {get; set;}
        
        /// <summary>
        /// Long ids of records to delete; may be null or empty.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set;}
    }
    #endregion

    #region ======= Rollup Input =======
    public partial class CUDAllAttributesEntityChildBusinessTransactionInput : CUDAllAttributesEntityChildBusinessTransactionInputGenerated
    {
    
    
    }
    #endregion

    #region ======= Base Output =======
    public partial class CUDAllAttributesEntityChildBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Set only when EntitiesToCreate had entries, after the save.
        /// </summary>
        public CustomList<AllAttributesEntityChild> CreatedEntities {get;set;}

        public CustomList<AllAttributesEntityChild> UpdatedEntities {get;set;}

   	
    }
    #endregion

    #region ======= Rollup Output =======
    public partial class CUDAllAttributesEntityChildBusinessTransactionOuput : CUDAllAttributesEntityChildBusinessTransactionOuputGenerated
    {

    }
    #endregion
}
#endregion
#pragma warning restore 1591
