/*
 * Applies creates, updates and deletes of AggregationAttributesEntity in one repository Save. With
 * Input already set, ExecuteInternal puts the entities to create and to update into one EntityList
 * and the delete ids into its RemovedIds, then saves. It then rebuilds Output from the same Input
 * lists. CreditQueueManagement sends a credit event named after the transaction.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CUDAggregationAttributesEntityBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.CUDAggregationAttributesEntity" with isBillable false.
		/// </summary>
		public CUDAggregationAttributesEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CUDAggregationAttributesEntity", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CUDAggregationAttributesEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CUDAggregationAttributesEntityBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CUDAggregationAttributesEntityBusinessTransactionOuput Output
		{
			get;
			set;
		}
		/// <summary>
		/// Input is read without a null check, so it has to be set beforehand. A list that is null
		/// or has zero items is left out of both the save and the output.
		/// </summary>
		protected override void ExecuteInternal() 
		{
			// The entities to create are added ahead of the entities to update, so Save receives
			// both in that order in a single list.
			EntityList<AggregationAttributesEntity> _entitiesToSave = new EntityList<AggregationAttributesEntity>();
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
				// Deletes are passed by id alone, in RemovedIds.
				_entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}						

			// Save is called even if every input list was null or empty; it then receives an empty
			// EntityList.
			AggregationAttributesEntityGenerated.Repository.Save(_entitiesToSave);			

			// A new Output is built on every run. It does not include the deleted ids.
			Output = new CUDAggregationAttributesEntityBusinessTransactionOuput();

			// CreatedEntities and UpdatedEntities are only assigned when the matching input list
			// has items; otherwise they remain null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<AggregationAttributesEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}									
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<AggregationAttributesEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}			
		}

		protected override void CreditQueueManagement()
		{
			// With the default name the event is
			// "AlraBex.Test.CUDAggregationAttributesEntityEvent". The detail falls back to
			// UniqueId as a string whenever CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
