/*
 * Fetches one CompositionEntity1 by id. ExecuteInternal creates a new Output and stores in
 * QueryResult whatever CompositionEntity1Generated.Repository.GetById returns for Input.Id and
 * Input.GetAuditFields. CreditQueueManagement reports the run as a credit event.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CompositionEntity1GetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public CompositionEntity1GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CompositionEntity1GetById", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CompositionEntity1GetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CompositionEntity1GetByIdBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CompositionEntity1GetByIdBusinessTransactionOuput Output
		{
			get;
			set;
		}
		protected override void ExecuteInternal() 
		{
			// Input has to be set first. An unassigned Id is 0 and an unassigned GetAuditFields is
			// null, and both are passed to GetById as they are.
			Output = new CompositionEntity1GetByIdBusinessTransactionOuput();

			Output.QueryResult = CompositionEntity1Generated.Repository.GetById(Input.Id, Input.GetAuditFields);
		
		}

		protected override void CreditQueueManagement()
		{
			// The event is Name plus "Event". The detail is CreditInfoDetail, or UniqueId as a
			// string when CreditInfoDetail is blank.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
