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
	/// Abstract base for the RootEntity create/update/delete transaction. It sends all three kinds
	/// of change to the repository in one Save call and then reports what was created and updated.
	/// </summary>
	public abstract class CUDRootEntityBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo">Information about the application in which this CUDRootEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDRootEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDRootEntityBusinessTransaction.</param>
		public CUDRootEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDRootEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs after the base constructor, so the transaction name and the application,
			// session and process info are already in place.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="btName">The name of this Business Transaction.</param>
		/// <param name="applicationInfo">Information about the application in which this CUDRootEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDRootEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDRootEntityBusinessTransaction.</param>
		/// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
		public CUDRootEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Same event setup as the default constructor, but the caller supplies the name and
			// the billable flag.
			SetEventInfo();
		}

		#endregion

		#region Inputs/Outputs

		/// <summary>
		/// Input of the CUD business transaction that will create entities.
		/// </summary>
		public CUDRootEntityBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the CUD business transaction
		/// </summary>
		public CUDRootEntityBusinessTransactionOuput Output { get; set; }

		#endregion

		/// <summary>
		/// Executes CUD on entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates and updates share this one list, and deletions travel in its RemovedIds, so
			// a single Save receives every change.
			var entitiesToSave = new EntityList<RootEntity>();

			// Input must be assigned before execution because it is read without a null check. A
			// null or empty list is skipped, so callers may leave any of the three lists unset.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			
			// Updated entities are added after the created ones, into the same list.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}
			
			// Deletions are given as ids of type long, not as entities. They go into RemovedIds so
			// the repository can tell them apart from entities to save.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write. If it throws, Output is never assigned below, so a failed
			// run reports nothing.
			RootEntityGenerated.Repository.Save(entitiesToSave);
			
			// Output is built only after Save returns, so it reflects a save that completed.
			Output = new CUDRootEntityBusinessTransactionOuput();

			// CreatedEntities stays null when nothing was created. It holds the same objects as
			// the input list, so any values Save set on them are visible here.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<RootEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			
			// UpdatedEntities follows the same rule as CreatedEntities. Deleted ids are never
			// echoed in the output.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<RootEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
			
		}


		/// <summary>
		/// Process data credit
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". For example, the default name
			// "AlraBex.Test.CUDRootEntity" gives "AlraBex.Test.CUDRootEntityEvent". When
			// CreditInfoDetail is null, empty or whitespace, the run's UniqueId is booked as the
			// detail instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
