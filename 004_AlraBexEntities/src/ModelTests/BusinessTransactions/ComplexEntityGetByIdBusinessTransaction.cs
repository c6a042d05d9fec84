/*
 * Looks up a single ComplexEntity by its Int64 key through the repository's GetById call and
 * afterwards records a credit event. Execution and credit logic live in the abstract class, while
 * the concrete class adds the constructors, one of them taking its context from a parent
 * transaction. Input.Id and GetAuditFields must be set before the run, and the entity comes back
 * in Output.QueryResult.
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
	/// GetByIdBusinessTransaction for the ComplexEntity entity.
	/// </summary>
	public abstract class ComplexEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.ComplexEntityGetById"; these runs are never
		/// billable.
		/// </summary>
		public ComplexEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.ComplexEntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Gives callers a way to choose their own transaction name and billing flag for this
		/// lookup.
		/// </summary>
		public ComplexEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// ExecuteInternal reads Id and GetAuditFields from this object without checking it for
		/// null, so it has to be set first.
		/// </summary>
		public ComplexEntityGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Each run builds a new output, so earlier results are dropped.
		/// </summary>
		public ComplexEntityGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new ComplexEntityGetByIdBusinessTransactionOuput();
			// Id and the nullable audit flag pass to GetById unchanged, and whatever it returns
			// becomes QueryResult.
			this.Output.QueryResult = ComplexEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		

		/// <summary>
		/// Sends the event as this.Name + "Event". When CreditInfoDetail is null or blank, the
		/// detail is the UniqueId string.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetByIdBusinessTransaction for the ComplexEntity entity.
	/// </summary>
	public class ComplexEntityGetByIdBusinessTransaction : ComplexEntityGetByIdBusinessTransactionGenerated
	{		
		
		public ComplexEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Uses the parent's ApplicationInfo, SessionInfo and ProcessInfo together with the fixed
		/// name "AlraBex.ModelTests.ComplexEntityGetById" and no billing.
		/// </summary>
		public ComplexEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public ComplexEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class ComplexEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 if never assigned, and that value is still sent to GetById.
        /// </summary>
        public System.Int64 Id { get; set; }
        /// <summary>
        /// Null when unset, and forwarded as null.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class ComplexEntityGetByIdBusinessTransactionInput : ComplexEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    public class ComplexEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ComplexEntity QueryResult { get; set; }
    }


    public class ComplexEntityGetByIdBusinessTransactionOuput : ComplexEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
}
