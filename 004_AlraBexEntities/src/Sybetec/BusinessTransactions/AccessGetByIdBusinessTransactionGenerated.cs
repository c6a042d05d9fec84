namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	using System;
	using System.Data.SqlClient;
	using AlraBex.Entities.Sybetec;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	
	/// <summary>
	/// This is an abstract class which creates the code link for the Access_GetById stored procedure.
	/// Please make all BusinessTransaction customizations in the AccessGetByIdBusinessTransaction class file
	/// and make sure that your class is inheriting the generated child.
	/// This file should not be edited.
	/// </summary>
	/// <remarks> Sample invocation
	/// AccessGetByIdBusinessTransaction btx = new AccessGetByIdBusinessTransaction(); // Assuming 
	/// btx.Input.Variable = inputVariable; // Provide input
	/// btx.Execute(); // Execute
	/// var result = btx.Output.&quot; Provide output variables&quot; // access output
	/// </remarks> 
	public abstract class AccessGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
#region Constructors
		/// <summary>
		/// This uses the fixed transaction name "AlraBex.Sybetec.AccessGetById" and marks the
		/// transaction as not billable.
		/// </summary>
		public AccessGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,  
			SessionInfo sessionInfo, 
			ProcessInfo processInfo)
			: base("AlraBex.Sybetec.AccessGetById", applicationInfo,  sessionInfo,  
		processInfo, 
		false) 
		{
			SetEventInfo();
		}

		public AccessGetByIdBusinessTransactionGenerated(string btName,
			ApplicationInfo applicationInfo, 
			SessionInfo sessionInfo, 
			ProcessInfo processInfo,
			bool isBillable)
			: base(btName, applicationInfo,  sessionInfo,  processInfo,  
		isBillable)
		{
			SetEventInfo();
		}
		#endregion
		#region Members

		#region Input
		public AccessGetByIdBusinessTransactionInput Input
		{
			get;
			set;
		}
		#endregion

		#region Output
		public AccessGetByIdBusinessTransactionOuput Output
		{
			get;
			set;
		}
		#endregion

		#endregion
		#region Public methods
		/// <summary>
		/// Input must be assigned before executing. Id and GetAuditFields are passed straight to
		/// the repository lookup.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new AccessGetByIdBusinessTransactionOuput();
			Output.QueryResult = AccessGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
	
		/// <summary>
		/// The credit detail is CreditInfoDetail, or UniqueId when that is blank.
		/// </summary>
		protected override void CreditQueueManagement()
    	{
        	EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),GetUserCode(),
           	 	Name + "Event", Name,
            	String.IsNullOrWhiteSpace(CreditInfoDetail) ? 
				UniqueId.ToString() : CreditInfoDetail);
    	}
		#endregion
	}
}
