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
	/// Abstract base for the ValidationEntity create/update/delete transaction. It applies all
	/// changes through one repository Save and reports created and updated entities.
	/// </summary>
	public abstract class CUDValidationEntityBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo">Information about the application in which this CUDValidationEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDValidationEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDValidationEntityBusinessTransaction.</param>
		public CUDValidationEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDValidationEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs after the base constructor has stored the name and the application, session and
			// process info.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="btName">The name of this Business Transaction.</param>
		/// <param name="applicationInfo">Information about the application in which this CUDValidationEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDValidationEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDValidationEntityBusinessTransaction.</param>
		/// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
		public CUDValidationEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Same event setup, using the caller-supplied name and billable flag.
			SetEventInfo();
		}

		#endregion

		#region Inputs/Outputs

		/// <summary>
		/// Input of the CUD business transaction that will create entities.
		/// </summary>
		public CUDValidationEntityBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the CUD business transaction
		/// </summary>
		public CUDValidationEntityBusinessTransactionOuput Output { get; set; }

		#endregion

		/// <summary>
		/// Executes CUD on entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// One list carries creates, updates and deleted ids, so that a single Save handles
			// every change.
			var entitiesToSave = new EntityList<ValidationEntity>();

			// Input must be set before execution because it is dereferenced without a check. A
			// null or empty list contributes nothing.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			
			// Updated entities are appended after the created ones.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}
			
			// Deletions are passed as long ids through RemovedIds rather than as entities.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write. If it throws, the Output assignment below is skipped.
			ValidationEntityGenerated.Repository.Save(entitiesToSave);
			
			// Output exists only after a completed Save.
			Output = new CUDValidationEntityBusinessTransactionOuput();

			// CreatedEntities stays null with no creates. It shares its objects with the input, so
			// any values Save set on them are visible.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<ValidationEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			
			// UpdatedEntities follows the same rule. Deleted ids are never reported.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<ValidationEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
			
		}


		/// <summary>
		/// Process data credit
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// For the default name, the event name becomes
			// "AlraBex.Test.CUDValidationEntityEvent". A null or whitespace CreditInfoDetail
			// is replaced by UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
