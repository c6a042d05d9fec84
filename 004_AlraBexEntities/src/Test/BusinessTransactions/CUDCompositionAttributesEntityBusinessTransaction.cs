/*
 * Runs a combined create, update and delete of CompositionAttributesEntity as one business
 * transaction. Input holds entities to create, entities to update and ids to delete.
 * ExecuteInternal gathers the entities into one EntityList and the ids into its RemovedIds, then
 * saves the whole list with a single repository call. Once that call returns, it fills Output with
 * the create and update lists. The order matters: the list is fully assembled before Save, and
 * Output is built only after it. CreditQueueManagement then sends a credit event named after the
 * transaction.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDCompositionAttributesEntityBusinessTransactionGenerated
		: BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Read by ExecuteInternal without a null check, so it has to be assigned before the
		/// transaction executes.
		/// </summary>
		public CUDCompositionAttributesEntityBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced with a new object on each successful run of ExecuteInternal. It stays unset if
		/// Save throws.
		/// </summary>
		public CUDCompositionAttributesEntityBusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Fixed name "AlraBex.Test.CUDCompositionAttributesEntity" identifies this
		/// transaction.
		/// </summary>
		public CUDCompositionAttributesEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDCompositionAttributesEntity", applicationInfo, sessionInfo, processInfo) {
			
			// The derived class's constructors call SetEventInfo again after this one, so it runs
			// twice per derived instance.
			this.SetEventInfo();
		}

		public CUDCompositionAttributesEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of CompositionAttributesEntity
		/// </summary>
		protected override void ExecuteInternal() {
			// A single list carries both creates and updates to the repository, with no marker
			// telling them apart.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<CompositionAttributesEntity>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Each list is added only when non-null and non-empty, so a missing list is simply
			// skipped rather than failing.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// One Save covers the batch. For example, with 1 create, 0 updates and 2 delete ids,
			// the list holds 1 entity and 2 removed ids.
			CompositionAttributesEntityGenerated.Repository.Save(entitiesToManipulate);

			// Built after Save, so a failure in Save leaves no new Output.
			this.Output = new CUDCompositionAttributesEntityBusinessTransactionOuput();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			// UpdatedEntities is null, not empty, when no updates were given.
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// The credit detail uses UniqueId's text whenever CreditInfoDetail is null, empty or
			// whitespace. The event name is Name with "Event" appended.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDCompositionAttributesEntityBusinessTransaction : CUDCompositionAttributesEntityBusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDCompositionAttributesEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// Inherits the parent's context objects, but not its name or billing flag. The parent must
		/// be non-null.
		/// </summary>
		public CUDCompositionAttributesEntityBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDCompositionAttributesEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDCompositionAttributesEntityBusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Delete requests are ids of type long, not entities.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDCompositionAttributesEntityBusinessTransactionInput : CUDCompositionAttributesEntityBusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Returns only the create and update lists. Deletes are not reported back.
	/// </summary>
	public class CUDCompositionAttributesEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionAttributesEntity> UpdatedEntities { get; set; }
	}

	public class CUDCompositionAttributesEntityBusinessTransactionOuput : CUDCompositionAttributesEntityBusinessTransactionOuputGenerated {

	}

}
