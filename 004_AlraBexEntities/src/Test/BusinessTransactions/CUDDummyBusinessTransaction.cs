/*
 * Saves creates, updates and deletes of Dummy entities in one repository call. Input carries the
 * entities to create and update and the ids to delete. ExecuteInternal merges the entities into
 * one EntityList, adds the ids to RemovedIds, and saves. After the save, it copies the non-empty
 * create and update lists into a new Output. CreditQueueManagement posts a credit event named from
 * Name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDDummyBusinessTransactionGenerated
		: BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Read without a null check in ExecuteInternal, so it must be set before the transaction
		/// executes.
		/// </summary>
		public CUDDummyBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Left unassigned if Save throws. Otherwise it is a new object after each run.
		/// </summary>
		public CUDDummyBusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Fixed name "AlraBex.Test.CUDDummy" identifies this transaction.
		/// </summary>
		public CUDDummyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDDummy", applicationInfo, sessionInfo, processInfo) {
			
			// Called again by every derived constructor, so SetEventInfo runs twice per derived
			// instance.
			this.SetEventInfo();
		}

		public CUDDummyBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of Dummy
		/// </summary>
		protected override void ExecuteInternal() {
			// Creates and updates end up mixed in this list with nothing marking which is which.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<Dummy>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Delete ids are kept separate in RemovedIds.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// One Save for the batch. For example, 1 create, 1 update and 1 delete id give 2
			// entities and 1 removed id.
			DummyGenerated.Repository.Save(entitiesToManipulate);

			this.Output = new CUDDummyBusinessTransactionOuput();
			// A null or empty create list means CreatedEntities stays null.
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Dummy>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Dummy>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// With the default constructor the event name is "AlraBex.Test.CUDDummyEvent". A blank
			// CreditInfoDetail is replaced by UniqueId's text.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDDummyBusinessTransaction : CUDDummyBusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDDummyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// The parent supplies the context objects only. The name stays "AlraBex.Test.CUDDummy".
		/// The parent must be non-null.
		/// </summary>
		public CUDDummyBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDDummyBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDDummyBusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<Dummy> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<Dummy> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of Dummy rows to delete.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDDummyBusinessTransactionInput : CUDDummyBusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Deletes are not reported. Unused lists stay null.
	/// </summary>
	public class CUDDummyBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<Dummy> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<Dummy> UpdatedEntities { get; set; }
	}

	public class CUDDummyBusinessTransactionOuput : CUDDummyBusinessTransactionOuputGenerated {

	}

}
