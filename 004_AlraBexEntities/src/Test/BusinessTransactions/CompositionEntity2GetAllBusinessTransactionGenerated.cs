/*
 * Loads every CompositionEntity2. ExecuteInternal replaces Output and fills QueryResult with the
 * list that CompositionEntity2Generated.Repository.GetAll returns. The only thing it passes to
 * GetAll is Input.GetAuditFields. CreditQueueManagement then reports the run to the credit helper.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class CompositionEntity2GetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public CompositionEntity2GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
				base("AlraBex.Test.CompositionEntity2GetAll", applicationInfo, sessionInfo, processInfo, false)
		{

			SetEventInfo();
		}

		public CompositionEntity2GetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
				base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		public CompositionEntity2GetAllBusinessTransactionInput Input
		{
			get;
			set;
		}
		
		public CompositionEntity2GetAllBusinessTransactionOuput Output
		{
			get;
			set;
		}
		protected override void ExecuteInternal() 
		{
			Output = new CompositionEntity2GetAllBusinessTransactionOuput();

			// Input must be set, even though its only member is the nullable GetAuditFields flag.
			// No id or filter is applied to the load.
			Output.QueryResult = CompositionEntity2Generated.Repository.GetAll(Input.GetAuditFields);
		
		}

		protected override void CreditQueueManagement()
		{
			// Default event name "AlraBex.Test.CompositionEntity2GetAllEvent". The detail falls
			// back to UniqueId when CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}	
	}		
}
