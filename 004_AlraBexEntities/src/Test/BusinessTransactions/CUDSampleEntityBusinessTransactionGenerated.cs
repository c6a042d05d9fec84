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
	/// Abstract base for the SampleEntity create/update/delete transaction. It saves every change
	/// in one repository call and then reports created and updated entities.
	/// </summary>
	public abstract class CUDSampleEntityBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo">Information about the application in which this CUDSampleEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDSampleEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDSampleEntityBusinessTransaction.</param>
		public CUDSampleEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDSampleEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs once the base constructor has stored the name and the application, session and
			// process info.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="btName">The name of this Business Transaction.</param>
		/// <param name="applicationInfo">Information about the application in which this CUDSampleEntityBusinessTransaction will run.</param>
		/// <param name="sessionInfo">Session info used in this CUDSampleEntityBusinessTransaction.</param>
		/// <param name="processInfo">Process info used in this CUDSampleEntityBusinessTransaction.</param>
		/// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
		public CUDSampleEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
		public CUDSampleEntityBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output of the CUD business transaction
		/// </summary>
		public CUDSampleEntityBusinessTransactionOuput Output { get; set; }

		#endregion

		/// <summary>
		/// Executes CUD on entities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates, updates and deletions are gathered into this single list so that one Save
			// applies them all.
			var entitiesToSave = new EntityList<SampleEntity>();

			// Input must already be assigned because there is no null check on it. A null or empty
			// list is ignored.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToCreate);
			}
			
			// Updated entities follow the created ones in the same list.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(Input.EntitiesToUpdate);
			}
			
			// Deletions are long ids and go into RemovedIds, not among the entities to save.
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// This is the only write. If it fails, Output is left unassigned by this run.
			SampleEntityGenerated.Repository.Save(entitiesToSave);
			
			// Output is built only after Save has returned.
			Output = new CUDSampleEntityBusinessTransactionOuput();

			// CreatedEntities stays null when there were no creates. It holds the same objects as
			// the input, including any values Save set on them.
			if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<SampleEntity>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			
			// UpdatedEntities works the same way. Deletions are not reported back.
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<SampleEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
			
		}


		/// <summary>
		/// Process data credit
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// For the default name, the event name becomes
			// "AlraBex.Test.CUDSampleEntityEvent". A blank CreditInfoDetail falls back to
			// UniqueId as the detail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
