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
	/// Abstract base for the RootEntityWithSingleComposition create/update/delete transaction. It
	/// sends every change to the repository in one Save call and reports created and updated
	/// entities.
	/// </summary>
	public abstract class CUDRootEntityWithSingleCompositionBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo">Information about the application in which this CUDRootEntityWithSingleCompositionBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
		public CUDRootEntityWithSingleCompositionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDRootEntityWithSingleComposition", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs after the base constructor, so the name and the application, session and
			// process info are already set.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="btName">The name of this Business Transaction.</param>
		/// <param name="applicationInfo">Information about the application in which this CUDRootEntityWithSingleCompositionBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
		/// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
		public CUDRootEntityWithSingleCompositionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Same event setup as the default constructor, with the name and billable flag given
			// by the caller.
			SetEventInfo();
		}

		#endregion

		#region Inputs/Outputs

		/// <summary>
		/// Input of the CUD business transaction that will create entities.
		/// </summary>
		public CUDRootEntityWithSingleCompositionBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the CUD business transaction
		/// </summary>
		public CUDRootEntityWithSingleCompositionBusinessTransactionOuput Output { get; set; }

		#endregion

		/// <summary>
		/// Executes CUD on entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A single list carries creates, updates and deletions, so the repository receives
			// them all in one Save.
			var entitiesToSave = new EntityList<RootEntityWithSingleComposition>();

			// Input must be set before execution because it is read without a null check. A null
			// or empty list is simply skipped.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			
			// Updated entities go into the same list, after the created ones.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}
			
			// Deletions are long ids, not entities. They are placed in RemovedIds rather than
			// among the entities to save.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write. When it throws, the Output assignment below is never
			// reached.
			RootEntityWithSingleCompositionGenerated.Repository.Save(entitiesToSave);
			
			// Output is created only after a completed Save.
			Output = new CUDRootEntityWithSingleCompositionBusinessTransactionOuput();

			// CreatedEntities stays null if nothing was created. It refers to the same objects as
			// the input, so anything Save set on them shows here.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<RootEntityWithSingleComposition>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			
			// UpdatedEntities is handled the same way. Deleted ids are not reported.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<RootEntityWithSingleComposition>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
			
		}


		/// <summary>
		/// Process data credit
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", for example
			// "AlraBex.Test.CUDRootEntityWithSingleCompositionEvent" for the default name. A
			// null, empty or whitespace CreditInfoDetail is replaced by UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
