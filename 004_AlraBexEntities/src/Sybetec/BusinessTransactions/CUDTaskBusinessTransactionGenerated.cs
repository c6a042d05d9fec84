/*
 * Saves a batch of Task creations, updates and deletions through one repository Save call, then
 * reports the created and updated entities. ExecuteInternal needs Input set beforehand and
 * replaces Output on each successful run. CreditQueueManagement reports a credit event keyed by
 * the transaction name.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public abstract class CUDTaskBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Default name is "AlraBex.Vortaltests.CUDTask" and the transaction is not billable.
		/// </summary>
		public CUDTaskBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("AlraBex.Vortaltests.CUDTask", applicationInfo, sessionInfo, processInfo ,false)
		{
			SetEventInfo();		}
		public CUDTaskBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable ) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();		}
		public CUDTaskBusinessTransactionInput Input { get; set; }

		public CUDTaskBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Creates and updates share one list so that Save receives them together; a null or
			// empty batch is skipped, so an all-empty Input still calls Save with an empty list.
			EntityList<Task> savedEntities = new EntityList<Task>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
				savedEntities.AddRange(Input.EntitiesToCreate);

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
				savedEntities.AddRange(Input.EntitiesToUpdate);

			// Deletions are passed only as ids in RemovedIds, so Output has no list of deleted
			// records.
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
				savedEntities.RemovedIds.AddRange(Input.EntitiesToDelete);

			TaskGenerated.Repository.Save(savedEntities);

			//output creation and initialization
			Output = new CUDTaskBusinessTransactionOuput ( );

			// This runs only after Save returns; a batch that was null or empty leaves its Output
			// list null rather than empty.
			if( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Task>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Task>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

		}

		protected override void CreditQueueManagement()
		{
			// With the default name, the event name passed is "AlraBex.Vortaltests.CUDTaskEvent";
			// a null, empty or whitespace CreditInfoDetail falls back to UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction
			(
				GetCreditParameterization(),
				GetCompanyCode(),
				GetUserCode(),
				Name + "Event",
				Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
			);
		}
	}
}
