/*
 * Reads every AggregateEntity through the repository's GetAll call and records a credit event for
 * the run. The abstract class holds the execution and credit logic. The concrete class only adds
 * constructors, including one that takes its context from a parent transaction. A caller fills
 * Input, the BusinessTransaction base runs ExecuteInternal, and the list is left in
 * Output.QueryResult. Input and output are plain property holders, each split into a generated
 * class and an empty subclass.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.ModelTests.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
	/// <summary>
	/// GetAllBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public abstract class AggregateEntityGetAllBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed transaction name "AlraBex.ModelTests.AggregateEntityGetAll" and
		/// always marks the run as not billable.
		/// </summary>
		public AggregateEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.AggregateEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Lets a caller run the same GetAll logic under its own transaction name and billing flag.
		/// </summary>
		public AggregateEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Must be assigned before the transaction executes, because ExecuteInternal reads
		/// Input.GetAuditFields with no null check and would throw NullReferenceException.
		/// </summary>
		public AggregateEntityGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced by a new object on every ExecuteInternal run, so results from an earlier run
		/// are not kept.
		/// </summary>
		public AggregateEntityGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new AggregateEntityGetAllBusinessTransactionOuput();
			// GetAuditFields goes to the repository unchanged, including null when the caller left
			// it unset.
			this.Output.QueryResult = AggregateEntityGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		

		/// <summary>
		/// The event name is the transaction name plus "Event", for example
		/// "AlraBex.ModelTests.AggregateEntityGetAllEvent". The detail falls back to the UniqueId
		/// text when CreditInfoDetail is null, empty or whitespace only.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetAllBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public class AggregateEntityGetAllBusinessTransaction : AggregateEntityGetAllBusinessTransactionGenerated
	{		
		
		public AggregateEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			// Runs after the base constructor's own SetEventInfo call has finished.
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo. Through the
		/// three-argument constructor it also takes the fixed name and the non-billable flag, and
		/// parent must not be null.
		/// </summary>
		public AggregateEntityGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public AggregateEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class AggregateEntityGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }


    public class AggregateEntityGetAllBusinessTransactionInput : AggregateEntityGetAllBusinessTransactionInputGenerated
    {
    }

    public class AggregateEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<AggregateEntity> QueryResult { get; set; }
    }


    public class AggregateEntityGetAllBusinessTransactionOuput : AggregateEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
