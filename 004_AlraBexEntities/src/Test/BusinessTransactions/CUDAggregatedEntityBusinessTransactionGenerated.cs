/*
 * Creates, updates and deletes AggregatedEntity rows through a single repository Save call. The
 * caller sets Input before the transaction runs. ExecuteInternal merges the entities to create and
 * to update into one EntityList, adds the delete ids to its RemovedIds, saves it, and then builds
 * a new Output from the same Input lists. CreditQueueManagement reports each run to the credit
 * helper, keyed by the transaction name.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CUDAggregatedEntityBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers the fixed name "AlraBex.Test.CUDAggregatedEntity" and passes false for
		/// isBillable.
		/// </summary>
		public CUDAggregatedEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CUDAggregatedEntity", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CUDAggregatedEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CUDAggregatedEntityBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CUDAggregatedEntityBusinessTransactionOuput Output
		{
			get;
			set;
		}
		/// <summary>
		/// Input must be assigned before this runs, because it is dereferenced with no null check.
		/// Each of its three lists is optional: a null list and an empty list are both skipped.
		/// </summary>
		protected override void ExecuteInternal() 
		{
			// Creates go into the list first and updates after them, so one list carries both
			// kinds of entity to Save.
			EntityList<AggregatedEntity> _entitiesToSave = new EntityList<AggregatedEntity>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				_entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				_entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}						
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions travel as ids only, through RemovedIds, not as entity objects.
				_entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}						

			// Save is reached even when all three input lists are null or empty, and it then gets
			// an empty list.
			AggregatedEntityGenerated.Repository.Save(_entitiesToSave);			

			// Output is replaced on every run. Deleted ids are not echoed back.
			Output = new CUDAggregatedEntityBusinessTransactionOuput();

			// CreatedEntities stays null, not empty, when there was nothing to create; the same
			// holds for UpdatedEntities below.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<AggregatedEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}									
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<AggregatedEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}			
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", giving "AlraBex.Test.CUDAggregatedEntityEvent"
			// for the default name. The detail is CreditInfoDetail, or UniqueId as a string when
			// CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
