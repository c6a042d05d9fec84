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
	public abstract partial class CUDGrandChildListEntityBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Default name with billing off. The credit event name is
		/// "AlraBex.Test.CUDGrandChildListEntityEvent".
		/// </summary>
		public CUDGrandChildListEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.CUDGrandChildListEntity", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }

		public CUDGrandChildListEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

		#endregion
		
		#region Properties
		/// <summary>
		/// Property to store the input of the business transaction
		/// </summary>
		public CUDGrandChildListEntityBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Property to store the output of the business transaction
		/// </summary>
		public CUDGrandChildListEntityBusinessTransactionOuput Output { get; set; }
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
			var entities = new EntityList<GrandChildListEntity>();
			
			// A null or empty list is skipped. Input itself must be non-null, or this line throws.
			if((Input.EntitiesToCreate != null) && (Input.EntitiesToCreate.Count > 0))
			{
				entities.AddRange(Input.EntitiesToCreate);
			}
			
			if((Input.EntitiesToUpdate != null) && (Input.EntitiesToUpdate.Count > 0))
			{
				// Created and updated entities share this list. Save has to tell them apart from
				// each entity's own state.
				entities.AddRange(Input.EntitiesToUpdate);
			}
			
			if((Input.EntitiesToDelete != null) && (Input.EntitiesToDelete.Count > 0))
			{
				// Deletes are passed as ids in RemovedIds, not as entities.
				entities.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			// Output is built only after Save returns. If Save throws, Output is left unchanged.
			GrandChildListEntityGenerated.Repository.Save(entities);
			
			
			// Output is always a fresh object. Lists that were null or empty in Input stay null
			// here.
			Output = new CUDGrandChildListEntityBusinessTransactionOuput();
			if((Input.EntitiesToCreate != null) && (Input.EntitiesToCreate.Count > 0))
			{
				Output.CreatedEntities = new CustomList<GrandChildListEntity>();
				// Holds the same entity instances that were saved, so changes made to them during
				// Save are visible here.
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if((Input.EntitiesToUpdate != null) && (Input.EntitiesToUpdate.Count > 0))
			{
				Output.UpdatedEntities = new CustomList<GrandChildListEntity>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
			
		/// <summary>
		/// The credit detail falls back to the UniqueId text when CreditInfoDetail is null, empty
		/// or whitespace.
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
	public partial class CUDGrandChildListEntityBusinessTransactionInputGenerated
	{
		#region Constructors
		public CUDGrandChildListEntityBusinessTransactionInputGenerated() 
		{
		}
		#endregion

		#region Properties
		public CustomList<GrandChildListEntity> EntitiesToCreate { get; set; }

		public CustomList<GrandChildListEntity> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }
		#endregion
	}
	
	/// <summary>
	/// This is a declared input class for a Business Transaction. 
	/// </summary>
	public partial class CUDGrandChildListEntityBusinessTransactionInput: CUDGrandChildListEntityBusinessTransactionInputGenerated
	{
		#region Constructors
		public CUDGrandChildListEntityBusinessTransactionInput() 
		{
		}
		#endregion
	}

	/// <summary>
	/// This is a generated ouput class for a Business Transaction. 
	/// Changing the contents of this class is not advised as it will be overriden in the next generation. 
	/// If there is a need for extended code or logic, use extended classes.
	/// </summary>
	public partial class CUDGrandChildListEntityBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		#region Constructors
		public CUDGrandChildListEntityBusinessTransactionOuputGenerated() 
		{
		}
		#endregion
		
		public CustomList<GrandChildListEntity> CreatedEntities { get; set; }

		public CustomList<GrandChildListEntity> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// This is a declared output class for a Business Transaction. 
	/// </summary>
	public partial class CUDGrandChildListEntityBusinessTransactionOuput: CUDGrandChildListEntityBusinessTransactionOuputGenerated
	{
		#region Constructors
		public CUDGrandChildListEntityBusinessTransactionOuput() 
		{
		}
		#endregion
	}
}
