/*
 * Loads one AggregateEntity by its Int64 key through the repository's GetById call and records a
 * credit event afterwards. The abstract class carries ExecuteInternal and CreditQueueManagement,
 * and the concrete subclass only supplies constructors. One of those constructors borrows the
 * context of a parent transaction. The caller sets Input.Id and optionally GetAuditFields before
 * execution and reads the entity from Output.QueryResult afterwards.
 */
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.ModelTests.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
	/// <summary>
	/// GetByIdBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public abstract class AggregateEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.AggregateEntityGetById" and is never
		/// billable through this constructor.
		/// </summary>
		public AggregateEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.AggregateEntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Overrides the fixed name and the non-billable default so the same lookup can be recorded
		/// under another transaction name.
		/// </summary>
		public AggregateEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Needs to be set before execution, since ExecuteInternal dereferences it without checking
		/// for null.
		/// </summary>
		public AggregateEntityGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A new output object is created on each run, so a second execution discards the first
		/// result.
		/// </summary>
		public AggregateEntityGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new AggregateEntityGetByIdBusinessTransactionOuput();
			// Both input values are handed to GetById as they are, and its return value is stored
			// without further checks.
			this.Output.QueryResult = AggregateEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		

		/// <summary>
		/// Passes this.Name + "Event" as the event name and this.Name as the action. It uses
		/// UniqueId as the detail whenever CreditInfoDetail is null or blank.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetByIdBusinessTransaction for the AggregateEntity entity.
	/// </summary>
	public class AggregateEntityGetByIdBusinessTransaction : AggregateEntityGetByIdBusinessTransactionGenerated
	{		
		
		public AggregateEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Takes application, session and process info from the parent. The name stays
		/// "AlraBex.ModelTests.AggregateEntityGetById" and billing stays off, because this
		/// constructor chains to the three-argument base constructor.
		/// </summary>
		public AggregateEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public AggregateEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class AggregateEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// An Int64 key that defaults to 0 when the caller never sets it, and that 0 is then what
        /// GetById receives.
        /// </summary>
        public System.Int64 Id { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset passes null to the repository.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class AggregateEntityGetByIdBusinessTransactionInput : AggregateEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    public class AggregateEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public AggregateEntity QueryResult { get; set; }
    }


    public class AggregateEntityGetByIdBusinessTransactionOuput : AggregateEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
}
