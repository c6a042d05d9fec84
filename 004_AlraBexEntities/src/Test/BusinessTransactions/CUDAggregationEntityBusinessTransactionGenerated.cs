/*
 * Saves created, updated and deleted AggregationEntity rows in one repository call. Once Input is
 * set, ExecuteInternal collects the creates and updates into one EntityList, records the delete
 * ids in RemovedIds, calls Save, and builds Output from the same Input. CreditQueueManagement
 * raises a credit event under the transaction name.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CUDAggregationEntityBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "AlraBex.Test.CUDAggregationEntity", not billable.
		/// </summary>
		public CUDAggregationEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CUDAggregationEntity", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CUDAggregationEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CUDAggregationEntityBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CUDAggregationEntityBusinessTransactionOuput Output
		{
			get;
			set;
		}
		/// <summary>
		/// Input must not be null here. Each list inside it is optional, and a list with zero items
		/// counts the same as a missing one.
		/// </summary>
		protected override void ExecuteInternal() 
		{
			EntityList<AggregationEntity> _entitiesToSave = new EntityList<AggregationEntity>();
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
				// Only ids are needed for deletion; they go into RemovedIds rather than the entity
				// list.
				_entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}						

			// Runs even when nothing was supplied, with an empty list.
			AggregationEntityGenerated.Repository.Save(_entitiesToSave);			

			// Output is replaced on each run and does not include the deleted ids.
			Output = new CUDAggregationEntityBusinessTransactionOuput();

			// When an input list is null or empty, the matching Output list is left null rather
			// than set to an empty list.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<AggregationEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}									
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<AggregationEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}			
		}

		protected override void CreditQueueManagement()
		{
			// For the default name the event is "AlraBex.Test.CUDAggregationEntityEvent". The
			// detail is UniqueId as a string unless CreditInfoDetail holds non-whitespace text.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
