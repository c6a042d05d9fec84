/*
 * Saves a caller-supplied batch of creates, updates and deletes of CloneCompositionEntity4 in one
 * repository call and reports what was sent. A caller builds the transaction with one of the
 * constructors and fills Input. When ExecuteInternal runs, it merges the create and update
 * entities into a single EntityList, puts the delete ids into that list's RemovedIds, and passes
 * the list to Save. After Save returns, it builds Output from the create and update lists.
 * CreditQueueManagement reports the run to the credit event helper under the transaction's Name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDCloneCompositionEntity4BusinessTransactionGenerated:BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Must be set before ExecuteInternal runs. It is read there with no null check, so a null
		/// Input throws NullReferenceException.
		/// </summary>
		public CUDCloneCompositionEntity4BusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Assigned only after Save returns. If Save throws, Output keeps whatever value it had
		/// before the call.
		/// </summary>
		public CUDCloneCompositionEntity4BusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Uses the fixed transaction name "AlraBex.Test.CUDCloneCompositionEntity4"; the
		/// isBillable default is left to the base class.
		/// </summary>
		public CUDCloneCompositionEntity4BusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDCloneCompositionEntity4", applicationInfo, sessionInfo, processInfo) {
			
			// SetEventInfo runs here and again in every constructor of the derived class, so
			// building a derived instance calls it twice.
			this.SetEventInfo();
		}

		public CUDCloneCompositionEntity4BusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of CloneCompositionEntity4
		/// </summary>
		protected override void ExecuteInternal() {
			// Creates and updates share this one list, and nothing here tells them apart. An
			// entity given in both input lists is added twice.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<CloneCompositionEntity4>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Deletes are passed only as long ids in RemovedIds, never as entity objects.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// All three kinds of change go through this one Save. For example, 2 creates, 1 update
			// and 3 delete ids give a list of 3 entities and 3 removed ids.
			CloneCompositionEntity4Generated.Repository.Save(entitiesToManipulate);

			this.Output = new CUDCloneCompositionEntity4BusinessTransactionOuput();
			// A null or empty create list leaves CreatedEntities null rather than an empty list,
			// so readers of Output must check for null.
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// The event name is Name plus "Event", e.g.
			// "AlraBex.Test.CUDCloneCompositionEntity4Event" under the default constructor. The
			// detail falls back to UniqueId as text when CreditInfoDetail is null, empty or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDCloneCompositionEntity4BusinessTransaction : CUDCloneCompositionEntity4BusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDCloneCompositionEntity4BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// Takes the parent's application, session and process info but keeps this transaction's
		/// fixed name. The parent must not be null.
		/// </summary>
		public CUDCloneCompositionEntity4BusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDCloneCompositionEntity4BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDCloneCompositionEntity4BusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of rows to delete, unlike the entity objects used for create and update.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDCloneCompositionEntity4BusinessTransactionInput : CUDCloneCompositionEntity4BusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Both lists stay null for any kind of change the input left null or empty.
	/// </summary>
	public class CUDCloneCompositionEntity4BusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity4> UpdatedEntities { get; set; }
	}

	public class CUDCloneCompositionEntity4BusinessTransactionOuput : CUDCloneCompositionEntity4BusinessTransactionOuputGenerated {

	}
}
