/*
 * Reads one CompositeEntity by its Int64 key through the repository's GetById call and afterwards
 * records a credit event. The abstract class implements the lookup and the credit step. The
 * concrete class supplies constructors, including one that reuses a parent transaction's context.
 * Input.Id and GetAuditFields need to be set before the run, and the entity is left in
 * Output.QueryResult.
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
	/// GetByIdBusinessTransaction for the CompositeEntity entity.
	/// </summary>
	public abstract class CompositeEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.CompositeEntityGetById"; billing is off.
		/// </summary>
		public CompositeEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.CompositeEntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Lets the lookup be recorded under a caller-chosen name with a caller-chosen billing
		/// flag.
		/// </summary>
		public CompositeEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Required before execution; ExecuteInternal reads Id and GetAuditFields from it with no
		/// null check.
		/// </summary>
		public CompositeEntityGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A new object replaces any previous output on each run.
		/// </summary>
		public CompositeEntityGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new CompositeEntityGetByIdBusinessTransactionOuput();
			// Key and audit flag reach GetById exactly as set, and its return value is stored as
			// QueryResult.
			this.Output.QueryResult = CompositeEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		

		/// <summary>
		/// Appends "Event" to this.Name for the event name. If CreditInfoDetail is blank, UniqueId
		/// is used as the detail.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetByIdBusinessTransaction for the CompositeEntity entity.
	/// </summary>
	public class CompositeEntityGetByIdBusinessTransaction : CompositeEntityGetByIdBusinessTransactionGenerated
	{		
		
		public CompositeEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Borrows ApplicationInfo, SessionInfo and ProcessInfo from the parent. It also keeps the
		/// fixed name "AlraBex.ModelTests.CompositeEntityGetById" and no billing.
		/// </summary>
		public CompositeEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public CompositeEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class CompositeEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// An unset key stays 0, which is then passed to GetById.
        /// </summary>
        public System.Int64 Id { get; set; }
        /// <summary>
        /// Forwarded as null when the caller never assigns it.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class CompositeEntityGetByIdBusinessTransactionInput : CompositeEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    public class CompositeEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CompositeEntity QueryResult { get; set; }
    }


    public class CompositeEntityGetByIdBusinessTransactionOuput : CompositeEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
}
