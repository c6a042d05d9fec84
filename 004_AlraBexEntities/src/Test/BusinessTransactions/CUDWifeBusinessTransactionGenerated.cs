namespace AlraBex.Entities.Test.BusinessTransactions
{
	#region Imports

	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	
	#endregion

	/// <summary>
	/// Abstract base for the Wife create/update/delete transaction. It sends all changes in one
	/// repository Save and reports created and updated entities.
	/// </summary>
	public abstract class CUDWifeBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo">Information about the application in which this CUDWifeBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDWifeBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDWifeBusinessTransaction.</param>
		public CUDWifeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDWife", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs after the base constructor has set the name and the application, session and
			// process info.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="btName">The name of this Business Transaction.</param>
		/// <param name="applicationInfo">Information about the application in which this CUDWifeBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDWifeBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDWifeBusinessTransaction.</param>
		/// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
		public CUDWifeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Same event setup, with the caller's name and billable flag.
			SetEventInfo();
		}

		#endregion

		#region Inputs/Outputs

		/// <summary>
		/// Input of the CUD business transaction that will create entities.
		/// </summary>
		public CUDWifeBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the CUD business transaction
		/// </summary>
		public CUDWifeBusinessTransactionOuput Output { get; set; }

		#endregion

		/// <summary>
		/// Executes CUD on entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates, updates and deletions share this list, so one Save applies them together.
			var entitiesToSave = new EntityList<Wife>();

			// Input must be assigned before execution because it is read without a null check. A
			// null or empty list is skipped.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			
			// Updated entities follow the created ones in the same list.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}
			
			// Deletions are long ids placed in RemovedIds, separate from the entities to save.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write. A failure here leaves Output unassigned by this run.
			WifeGenerated.Repository.Save(entitiesToSave);
			
			// Output is created only after Save returns.
			Output = new CUDWifeBusinessTransactionOuput();

			// CreatedEntities stays null without creates. It holds the same objects as the input
			// list.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<Wife>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			
			// UpdatedEntities follows the same rule. Deleted ids are not echoed.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<Wife>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
			
		}


		/// <summary>
		/// Process data credit
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// For the default name, the event name becomes "AlraBex.Test.CUDWifeEvent". A
			// blank CreditInfoDetail falls back to UniqueId.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
