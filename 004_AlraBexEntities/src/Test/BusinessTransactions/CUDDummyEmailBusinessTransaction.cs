/*
 * Performs a batched create, update and delete of DummyEmail entities as one business transaction.
 * After the caller sets Input, ExecuteInternal collects the create and update entities into one
 * EntityList and the delete ids into its RemovedIds. It then saves that list in a single
 * repository call. Only after the save does it build Output from the create and update input
 * lists. CreditQueueManagement finishes by posting a credit event tied to Name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDDummyEmailBusinessTransactionGenerated:BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Has to be assigned before execution. A null Input makes ExecuteInternal throw
		/// NullReferenceException.
		/// </summary>
		public CUDDummyEmailBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Filled only after a successful Save.
		/// </summary>
		public CUDDummyEmailBusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Fixed name "AlraBex.Test.CUDDummyEmail" identifies this transaction.
		/// </summary>
		public CUDDummyEmailBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDDummyEmail", applicationInfo, sessionInfo, processInfo) {
			
			// Each derived constructor calls SetEventInfo once more, so it executes twice for a
			// derived instance.
			this.SetEventInfo();
		}

		public CUDDummyEmailBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of DummyEmail
		/// </summary>
		protected override void ExecuteInternal() {
			// The single list for new and changed entities. An entity in both input lists is added
			// twice.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<DummyEmail>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Removal is by id only, through RemovedIds.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// Everything is persisted in this one call. For example, 2 creates, 0 updates and 5
			// delete ids give 2 entities and 5 removed ids.
			DummyEmailGenerated.Repository.Save(entitiesToManipulate);

			this.Output = new CUDDummyEmailBusinessTransactionOuput();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			// UpdatedEntities remains null unless at least one update was given.
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// The event name is Name + "Event". The detail is CreditInfoDetail, or UniqueId's
			// string when that is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDDummyEmailBusinessTransaction : CUDDummyEmailBusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDDummyEmailBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// Borrows the parent's application, session and process info under the fixed name. The
		/// parent must not be null.
		/// </summary>
		public CUDDummyEmailBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDDummyEmailBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDDummyEmailBusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of DummyEmail rows to delete.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDDummyEmailBusinessTransactionInput : CUDDummyEmailBusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Reports only creates and updates. A list is null when its input was null or empty.
	/// </summary>
	public class CUDDummyEmailBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail> UpdatedEntities { get; set; }
	}

	public class CUDDummyEmailBusinessTransactionOuput : CUDDummyEmailBusinessTransactionOuputGenerated {

	}
}
