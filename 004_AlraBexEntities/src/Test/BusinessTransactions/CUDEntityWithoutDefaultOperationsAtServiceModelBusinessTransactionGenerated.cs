using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	/// <summary>
	/// This is a generated Business Transaction class that sits between the concrete class and its base BusinessTransaction class in order to provide the default generated code 
	/// for this BusinessTransaction.
	/// If there is a need to replace default operations, there will be abstract methods that will need to be implemented in the concrete BusinessTransaction class.
	/// </summary>
	public abstract partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Default name with billing off. The credit event for this transaction is named
		/// "AlraBex.Test.CUDEntityWithoutDefaultOperationsAtServiceModelEvent".
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDEntityWithoutDefaultOperationsAtServiceModel", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }

		/// <summary>
		/// Passes a caller-chosen name and billing flag straight to the base class.
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

		#endregion
		
		#region Properties
		/// <summary>
		/// Property to store the input of the business transaction
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Property to store the output of the business transaction
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuput Output { get; set; }
		#endregion
		
		#region Framework methods
		///<summary>
		/// This method contains the logic for the business transaction, the developer can call 
		/// extension methods from the developer class to expand it. 
		///</summary>
		protected override void ExecuteInternal()
		{			
			// Creates, updates and deletes all go into one list, so a single Save call covers the
			// whole batch.
			var entities = new EntityList<EntityWithoutDefaultOperationsAtServiceModel>();
			
			// A null or empty list is skipped. Input itself must be non-null, or this line throws.
			if((Input.EntitiesToCreate != null) && (Input.EntitiesToCreate.Count > 0))
			{
				entities.AddRange(Input.EntitiesToCreate);
			}
			
			if((Input.EntitiesToUpdate != null) && (Input.EntitiesToUpdate.Count > 0))
			{
				// Created and updated entities sit in the same list. Save must tell them apart
				// from each entity's own state, because this list does not mark which is which.
				entities.AddRange(Input.EntitiesToUpdate);
			}
			
			if((Input.EntitiesToDelete != null) && (Input.EntitiesToDelete.Count > 0))
			{
				// Deletes travel as ids in RemovedIds, not as entities. An id that also appears
				// among the updates is sent both ways in the same Save.
				entities.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			// Output is built only after Save returns. If Save throws, Output keeps whatever value
			// it had before.
			EntityWithoutDefaultOperationsAtServiceModelGenerated.Repository.Save(entities);
			
			
			// Output is always a fresh object. Lists that were null or empty in Input stay null
			// here, not empty.
			Output = new CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuput();
			if((Input.EntitiesToCreate != null) && (Input.EntitiesToCreate.Count > 0))
			{
				Output.CreatedEntities = new CustomList<EntityWithoutDefaultOperationsAtServiceModel>();
				// Holds the same entity instances that were saved, so any ids or values set on
				// them during Save show up here.
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if((Input.EntitiesToUpdate != null) && (Input.EntitiesToUpdate.Count > 0))
			{
				Output.UpdatedEntities = new CustomList<EntityWithoutDefaultOperationsAtServiceModel>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
			
		/// <summary>
		/// The credit detail is CreditInfoDetail, or the UniqueId text when CreditInfoDetail is
		/// null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}

	/// <summary>
	/// This is a generated input class for a Business Transaction. 
	/// Changing the contents of this class is not advised as it will be overriden in the next generation. 
	/// If there is a need for extended code or logic, use extended classes.
	/// </summary>
	public partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInputGenerated
	{
		#region Constructors
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInputGenerated() 
		{
		}
		#endregion

		#region Properties
		public CustomList<EntityWithoutDefaultOperationsAtServiceModel> EntitiesToCreate { get; set; }

		public CustomList<EntityWithoutDefaultOperationsAtServiceModel> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Deletes are given as long ids, not as entities.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		#endregion
	}
	
	/// <summary>
	/// This is a declared input class for a Business Transaction. 
	/// </summary>
	public partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInput: CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInputGenerated
	{
		#region Constructors
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionInput() 
		{
		}
		#endregion
	}

	/// <summary>
	/// This is a generated ouput class for a Business Transaction. 
	/// Changing the contents of this class is not advised as it will be overriden in the next generation. 
	/// If there is a need for extended code or logic, use extended classes.
	/// </summary>
	public partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		#region Constructors
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuputGenerated() 
		{
		}
		#endregion
		
		public CustomList<EntityWithoutDefaultOperationsAtServiceModel> CreatedEntities { get; set; }

		public CustomList<EntityWithoutDefaultOperationsAtServiceModel> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// This is a declared output class for a Business Transaction. 
	/// </summary>
	public partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuput: CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuputGenerated
	{
		#region Constructors
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionOuput() 
		{
		}
		#endregion
	}
}
