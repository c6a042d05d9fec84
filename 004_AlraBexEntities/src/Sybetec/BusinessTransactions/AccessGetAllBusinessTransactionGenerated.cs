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
	/// This is an abstract class which creates the code link for the Access_GetAll stored procedure.
	/// Please make all BusinessTransaction customizations in the AccessGetAllBusinessTransaction class file
	/// and make sure that your class is inheriting the generated child.
	/// This file should not be edited.
	/// </summary>
	/// <remarks> Sample invocation
	/// AccessGetAllBusinessTransaction btx = new AccessGetAllBusinessTransaction(); // Assuming 
	/// btx.Input.Variable = inputVariable; // Provide input
	/// btx.Execute(); // Execute
	/// var result = btx.Output.&quot; Provide output variables&quot; // access output
	/// </remarks> 
	public abstract class AccessGetAllBusinessTransactionGenerated : BusinessTransaction
	{
#region Constructors
		/// <summary>
		/// This uses the fixed transaction name "AlraBex.Sybetec.AccessGetAll" and marks the
		/// transaction as not billable.
		/// </summary>
		public AccessGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,  
			SessionInfo sessionInfo, 
			ProcessInfo processInfo)
			: base("AlraBex.Sybetec.AccessGetAll", applicationInfo,  sessionInfo,  
		processInfo, 
		false) 
		{
			SetEventInfo();
		}

		public AccessGetAllBusinessTransactionGenerated(string btName,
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
		public AccessGetAllBusinessTransactionInput Input
		{
			get;
			set;
		}
		#endregion

		#region Output
		public AccessGetAllBusinessTransactionOuput Output
		{
			get;
			set;
		}
		#endregion

		#endregion
		#region Public methods
		/// <summary>
		/// Input must be set before executing, or reading GetAuditFields throws. Output is replaced
		/// on every run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new AccessGetAllBusinessTransactionOuput();
			Output.QueryResult = AccessGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	
		/// <summary>
		/// The credit detail falls back to UniqueId when CreditInfoDetail is blank or whitespace.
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
