/*
 * Reads every Emp record from the repository into Output.QueryResult, passing Input.GetAuditFields
 * to GetAll unchanged. Input must be set before the run. CreditQueueManagement reports a credit
 * event built the same way as in the CUD transactions.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public abstract class EmpGetAllBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Default name is "AlraBex.Vortaltests.EmpGetAll" and the transaction is not
		/// billable.
		/// </summary>
		public EmpGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("AlraBex.Vortaltests.EmpGetAll", applicationInfo, sessionInfo, processInfo ,false)
		{
			SetEventInfo();		}
		public EmpGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable ) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();		}
		public EmpGetAllBusinessTransactionInput Input { get; set; }

		public EmpGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{

			//output creation and initialization
			Output = new EmpGetAllBusinessTransactionOuput ( );
			// Output is replaced before the query runs, so if Input is null or GetAll throws,
			// Output is left as a fresh instance with QueryResult unset.
			Output.QueryResult = EmpGenerated.Repository.GetAll(Input.GetAuditFields); 
		}

		protected override void CreditQueueManagement()
		{
			// With the default name, the event name passed is
			// "AlraBex.Vortaltests.EmpGetAllEvent"; a blank CreditInfoDetail falls back to
			// UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction
			(
				GetCreditParameterization(),
				GetCompanyCode(),
				GetUserCode(),
				Name + "Event",
				Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
			);
		}
	}
}
