/*
 * Looks up one task by its id. Callers set Input, then ExecuteInternal asks the Task repository
 * for that id and stores the entity in a new Output. CreditQueueManagement records a credit event
 * named after the transaction.
 */
using System.Collections.Generic;
using System.Transactions;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// This is a business transaction generated since a May 2019 Entity generator version
	/// </summary>
	public abstract partial class TaskGetByIdBusinessTransactionGenerated: BusinessTransaction 
	{
		/// <summary>
		/// Registers under the fixed name "AlraBex.Sybetec.TaskGetById" and passes false as
		/// the last base argument, so this path is not billable.
		/// </summary>
		public TaskGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
			                                                   base("AlraBex.Sybetec.TaskGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		
		public TaskGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			                                                   base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.Id without a null
		/// check.
		/// </summary>
		public TaskGetByIdBusinessTransactionInput Input { get; set; }
		public TaskGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// A new output object is built on every run, so a result from an earlier execution is
			// discarded.
			this.Output = new TaskGetByIdBusinessTransactionOuput();
			

			
			this.Output.QueryResult = TaskGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
			
			

		}
						
		
		#region Credit Queue Management		
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event", for example
			// "AlraBex.Sybetec.TaskGetByIdEvent" with the default constructor. The detail is
			// CreditInfoDetail, or the UniqueId string when CreditInfoDetail is null or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
		#endregion
	}
}
