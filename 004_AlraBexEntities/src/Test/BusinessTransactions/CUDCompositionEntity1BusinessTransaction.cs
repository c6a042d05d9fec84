/*
 * Persists creates, updates and deletes of CompositionEntity1 together through one repository
 * Save. The caller constructs the transaction and assigns Input. ExecuteInternal puts the create
 * and update entities into a shared EntityList and the delete ids into its RemovedIds before
 * saving. After the save returns, Output receives the create and update lists, each only if it
 * held at least one entity. CreditQueueManagement then emits a credit event under Name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDCompositionEntity1BusinessTransactionGenerated
		: BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Has no default value. ExecuteInternal dereferences it directly, so a missing Input fails
		/// with NullReferenceException.
		/// </summary>
		public CUDCompositionEntity1BusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Set inside ExecuteInternal only after the repository save has returned.
		/// </summary>
		public CUDCompositionEntity1BusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Fixed name "AlraBex.Test.CUDCompositionEntity1" identifies this transaction.
		/// </summary>
		public CUDCompositionEntity1BusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDCompositionEntity1", applicationInfo, sessionInfo, processInfo) {
			
			// Derived constructors repeat this SetEventInfo call, so a derived instance runs it
			// twice.
			this.SetEventInfo();
		}

		public CUDCompositionEntity1BusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of CompositionEntity1
		/// </summary>
		protected override void ExecuteInternal() {
			// Creates are added first and updates after them, both into this one list that is
			// handed to Save.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<CompositionEntity1>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Delete ids go to RemovedIds, which keeps them apart from the entity items above.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// A single call saves the batch. For example, 0 creates, 4 updates and 1 delete id
			// give 4 entities plus 1 removed id.
			CompositionEntity1Generated.Repository.Save(entitiesToManipulate);

			this.Output = new CUDCompositionEntity1BusinessTransactionOuput();
			// The same non-null and non-empty test as above decides whether CreatedEntities is set
			// at all. Otherwise it remains null.
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// Passes Name + "Event" as the event and Name as the second name argument. The detail
			// is CreditInfoDetail, or UniqueId's string when that is blank.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDCompositionEntity1BusinessTransaction : CUDCompositionEntity1BusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDCompositionEntity1BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo under the fixed name
		/// "AlraBex.Test.CUDCompositionEntity1".
		/// </summary>
		public CUDCompositionEntity1BusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDCompositionEntity1BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDCompositionEntity1BusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of CompositionEntity1 rows to remove.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDCompositionEntity1BusinessTransactionInput : CUDCompositionEntity1BusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Lists stay null when the matching input list was null or empty.
	/// </summary>
	public class CUDCompositionEntity1BusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1> UpdatedEntities { get; set; }
	}

	public class CUDCompositionEntity1BusinessTransactionOuput : CUDCompositionEntity1BusinessTransactionOuputGenerated {

	}

}
