/*
 * Applies creates, updates and deletes of AggregateEntity in one repository Save call, then
 * returns the created and updated entities in the output. ExecuteInternal merges the create and
 * update lists into a single EntityList and adds the delete ids to its RemovedIds before saving.
 * Only after Save does it build the output. The abstract class holds this logic and the credit
 * event; the concrete class adds constructors, one of which takes its context from a parent
 * transaction.
 */
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using AlraBex.Entities.ModelTests.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{

	/// <summary>
	/// CUDAggregateEntityBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public abstract class CUDAggregateEntityBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.CUDAggregateEntity", not billable.
		/// </summary>
		public CUDAggregateEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.CUDAggregateEntity", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		public CUDAggregateEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Must be set before execution; any of its three lists may be null.
		/// </summary>
		public CUDAggregateEntityBusinessTransactionInput Input { get; set; }
		public CUDAggregateEntityBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Example: 2 entities to create, 1 to update and 3 ids to delete give a list of 3 entities
		/// with 3 RemovedIds and one Save call. The output then has 2 CreatedEntities, 1
		/// UpdatedEntity and nothing about deletions.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A single list lets every change reach the repository through one Save call.
			EntityList<AggregateEntity> absList = new EntityList<AggregateEntity>();
			// Null or empty lists are skipped, so a caller may set only the kinds of change it
			// needs.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				absList.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				absList.AddRange(Input.EntitiesToUpdate);
			}
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions carry ids only, so they go into RemovedIds instead of the entity list.
				absList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			
			AggregateEntityGenerated.Repository.Save(absList);
			// The output is created only after Save returns, so if Save throws, this run sets no
			// Output.
			this.Output = new CUDAggregateEntityBusinessTransactionOuput();
			// The output lists stay null, not empty, when the matching input list was null or
			// empty.
			if (Input.EntitiesToCreate!= null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<AggregateEntity>();
				// Holds the same entries the caller passed in, taken after Save has processed
				// them.
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate!= null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<AggregateEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
		

		/// <summary>
		/// The event name is this.Name with "Event" appended. The detail defaults to UniqueId text
		/// when CreditInfoDetail is blank.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// CUDAggregateEntityBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public class CUDAggregateEntityBusinessTransaction : CUDAggregateEntityBusinessTransactionGenerated
	{		
		
		public CUDAggregateEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		public CUDAggregateEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public CUDAggregateEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class CUDAggregateEntityBusinessTransactionInputGenerated
    {
        public CustomList<AggregateEntity> EntitiesToCreate { get; set; }
        public CustomList<AggregateEntity> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Keys of the entities to remove; they are not echoed back in the output.
        /// </summary>
        public CustomList<System.Int64> EntitiesToDelete { get; set; }
    }


    public class CUDAggregateEntityBusinessTransactionInput : CUDAggregateEntityBusinessTransactionInputGenerated
    {
    }

    public class CUDAggregateEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<AggregateEntity> CreatedEntities { get; set; }
        public CustomList<AggregateEntity> UpdatedEntities { get; set; }
    }


    public class CUDAggregateEntityBusinessTransactionOuput : CUDAggregateEntityBusinessTransactionOuputGenerated
    {
    }
}
