/*
 * Fetches one CompositionEntity2 by id. ExecuteInternal creates a fresh Output and stores in
 * QueryResult what CompositionEntity2Generated.Repository.GetById returns for Input.Id and
 * Input.GetAuditFields. CreditQueueManagement emits a credit event named after the transaction.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CompositionEntity2GetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public CompositionEntity2GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CompositionEntity2GetById", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CompositionEntity2GetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CompositionEntity2GetByIdBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CompositionEntity2GetByIdBusinessTransactionOuput Output
		{
			get;
			set;
		}
		protected override void ExecuteInternal() 
		{
			// Input must be set beforehand. If Id is never assigned, GetById is asked for id 0.
			Output = new CompositionEntity2GetByIdBusinessTransactionOuput();

			Output.QueryResult = CompositionEntity2Generated.Repository.GetById(Input.Id, Input.GetAuditFields);
		
		}

		protected override void CreditQueueManagement()
		{
			// The event is Name plus "Event". The detail is UniqueId as a string whenever
			// CreditInfoDetail is blank.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
