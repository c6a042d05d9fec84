/*
 * Handles a mixed batch of CompositionEntity2 creates, updates and deletes as a single business
 * transaction. Input supplies two entity lists and one list of long ids. ExecuteInternal folds the
 * entities into one EntityList and the ids into its RemovedIds, then passes everything to the
 * repository in one Save. After that it sets Output with the create and update lists.
 * CreditQueueManagement raises a credit event keyed on the transaction's Name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions {
	public abstract partial class CUDCompositionEntity2BusinessTransactionGenerated
		: BusinessTransaction {

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Must be assigned before execution, since ExecuteInternal uses it without a null check.
		/// </summary>
		public CUDCompositionEntity2BusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Set only once Save has returned. An exception from Save leaves it unchanged.
		/// </summary>
		public CUDCompositionEntity2BusinessTransactionOuput Output { get; set; }

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Fixed name "AlraBex.Test.CUDCompositionEntity2" identifies this transaction.
		/// </summary>
		public CUDCompositionEntity2BusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDCompositionEntity2", applicationInfo, sessionInfo, processInfo) {
			
			// This call runs again in each derived constructor, so SetEventInfo executes twice for
			// a derived object.
			this.SetEventInfo();
		}

		public CUDCompositionEntity2BusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Executes cud of CompositionEntity2
		/// </summary>
		protected override void ExecuteInternal() {
			// Holds both new and changed entities. Duplicates across the two input lists are not
			// filtered out.
			var entitiesToManipulate = new Fenlalio.CommonLibrary.Entities.EntityList<CompositionEntity2>();
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToCreate);
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				entitiesToManipulate.AddRange(Input.EntitiesToUpdate);
			// Only ids are needed for deletes. They ride along in RemovedIds of the same list.
			if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
				entitiesToManipulate.RemovedIds.AddRange(Input.EntitiesToDelete);

			// The repository receives the entire batch at once. For example, 3 creates, 2 updates
			// and no deletes give 5 entities and 0 removed ids.
			CompositionEntity2Generated.Repository.Save(entitiesToManipulate);

			this.Output = new CUDCompositionEntity2BusinessTransactionOuput();
			// CreatedEntities is created only for a non-empty input list, so it can be null in the
			// result.
			if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0) {
				this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0) {
				this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			} 
		}
		protected override void CreditQueueManagement() {
			// Uses UniqueId.ToString() as detail unless CreditInfoDetail has non-whitespace text.
			// The event name is Name + "Event".
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion

	}

	public partial class CUDCompositionEntity2BusinessTransaction : CUDCompositionEntity2BusinessTransactionGenerated{

		#region CONSTRUCTORS

		public CUDCompositionEntity2BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {

			this.SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's three context objects and uses the fixed transaction name. The
		/// parent must not be null.
		/// </summary>
		public CUDCompositionEntity2BusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {

			this.SetEventInfo();
		}

		public CUDCompositionEntity2BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			
			this.SetEventInfo();
		}

		#endregion

		#region METHODS

		#endregion

	}
	public class CUDCompositionEntity2BusinessTransactionInputGenerated {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of CompositionEntity2 rows to delete.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
	public class CUDCompositionEntity2BusinessTransactionInput : CUDCompositionEntity2BusinessTransactionInputGenerated{

	}

	/// <summary>
	/// Deletes are not echoed. Each list is null when its input was null or empty.
	/// </summary>
	public class CUDCompositionEntity2BusinessTransactionOuputGenerated : BusinessTransactionOutput {
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2> CreatedEntities { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity2> UpdatedEntities { get; set; }
	}

	public class CUDCompositionEntity2BusinessTransactionOuput : CUDCompositionEntity2BusinessTransactionOuputGenerated {

	}

}
