/*
 * Base class for looking up one Husband by id. Input must be set before a run. ExecuteInternal
 * then builds a fresh output and stores the repository result for Input.Id in QueryResult.
 * CreditQueueManagement reports each call under an event name built from Name.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public abstract class HusbandGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor
		
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.HusbandGetById" and passes false for isBillable.
		/// </summary>
		public HusbandGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.HusbandGetById",  applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public HusbandGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		#endregion
		
		#region Input/Output

		public HusbandGetByIdBusinessTransactionInput Input { get; set; }
		
		public HusbandGetByIdBusinessTransactionOuput Output { get; set; }
				
		#endregion
		
		#region Execute Method
		
		/// <summary>
		/// Reading Input.Id throws NullReferenceException if Input is unset. An Id that was never
		/// assigned is 0, and GetAuditFields is passed on as given, null included.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HusbandGetByIdBusinessTransactionOuput();
            
            Output.QueryResult = HusbandGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		
		#endregion
		
		#region Credit Queue Management
		
		protected override void CreditQueueManagement()
		{
			// For example, a Name of "AlraBex.Test.HusbandGetById" gives the event name
			// "AlraBex.Test.HusbandGetByIdEvent". A null, empty or whitespace CreditInfoDetail
			// falls back to the UniqueId text.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
