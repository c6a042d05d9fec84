/*
 * Persists InTableSegmentationJoin creates, updates and deletes with a single repository save,
 * then reports the created and updated entities. Input must be assigned before ExecuteInternal
 * runs, otherwise the first null check itself throws. The three optional input lists are combined
 * into one EntityList, saved, and copied into a new Output. CreditQueueManagement sends a credit
 * event named after the transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// The Create/Update/Delete Business Transaction
    /// </summary>
    public abstract partial class CUDInTableSegmentationJoinBusinessTransactionGenerated : BusinessTransaction
    {
    	/// <summary>
    	/// Uses the fixed name "AlraBex.Test.CUDInTableSegmentationJoin" and passes false for
    	/// isBillable. Callers that need another name or billing flag use the overload below.
    	/// </summary>
    	public CUDInTableSegmentationJoinBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Test.CUDInTableSegmentationJoin", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

        /// <summary>
        /// Neither argument is checked or defaulted; they reach the base as given.
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }

        #region Public Properties

        /// <summary>
        /// The inputs for this BT
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The outputs of this BT
        /// </summary>
        public CUDInTableSegmentationJoinBusinessTransactionOuput Output { get; set; }
        #endregion		

        #region Protected Methods
        protected override void ExecuteInternal()
        {
            // Creates and updates share this one list, so the repository sees them in a single
            // Save call.
            EntityList<InTableSegmentationJoin> entitiesToSave = new EntityList<InTableSegmentationJoin>();

            // Creates go in before updates, so the save list keeps that order. Null and empty
            // lists are both skipped.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Deleted rows are identified only by id through RemovedIds. Their ids are not copied
            // into Output.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

			// Runs even when every input list is null or empty, in which case it receives an empty
			// list.
			InTableSegmentationJoinGenerated.Repository.Save(entitiesToSave);	

            // Assigned only after Save returns, so a failing Save never produces a new Output.
            Output = new CUDInTableSegmentationJoinBusinessTransactionOuput();

            // Example: 3 creates and no updates give Output.CreatedEntities with 3 items and
            // UpdatedEntities left null. Empty lists produce null here, not an empty CustomList.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<InTableSegmentationJoin>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<InTableSegmentationJoin>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The event name is Name + "Event", for example
        /// "AlraBex.Test.CUDInTableSegmentationJoinEvent". The detail falls back to UniqueId
        /// when CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Name is passed twice: once with the "Event" suffix as the event name, and once
            // unchanged.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion		
    }
}
