/*
 * Retrieves all CompositeEntity records through the repository's GetAll call and then records a
 * credit event. The abstract class owns ExecuteInternal and CreditQueueManagement, and the
 * concrete class adds constructors only, one of which copies context from a parent transaction.
 * The caller prepares Input beforehand and reads the list from Output.QueryResult once the base
 * class has run the transaction.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.ModelTests.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
	/// <summary>
	/// GetAllBusinessTransaction for the CompositeEntity entity.
	/// </summary>
	public abstract class CompositeEntityGetAllBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.CompositeEntityGetAll" and is non-billable.
		/// </summary>
		public CompositeEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.CompositeEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Allows the caller to set the transaction name and billing flag instead of the fixed
		/// defaults.
		/// </summary>
		public CompositeEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Has to be assigned before the transaction runs, because ExecuteInternal accesses
		/// Input.GetAuditFields directly.
		/// </summary>
		public CompositeEntityGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced with a new instance on every execution.
		/// </summary>
		public CompositeEntityGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new CompositeEntityGetAllBusinessTransactionOuput();
			// The audit flag is sent to GetAll without change, null included.
			this.Output.QueryResult = CompositeEntityGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		

		/// <summary>
		/// The event name is this.Name followed by "Event", giving
		/// "AlraBex.ModelTests.CompositeEntityGetAllEvent" under the default name. The detail is
		/// UniqueId whenever CreditInfoDetail is null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetAllBusinessTransaction for the CompositeEntity entity.
	/// </summary>
	public class CompositeEntityGetAllBusinessTransaction : CompositeEntityGetAllBusinessTransactionGenerated
	{		
		
		public CompositeEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Takes its context objects from the parent and, through the three-argument path, the
		/// fixed name with billing off. The parent argument must not be null.
		/// </summary>
		public CompositeEntityGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public CompositeEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class CompositeEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so the caller may leave the audit setting unspecified.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class CompositeEntityGetAllBusinessTransactionInput : CompositeEntityGetAllBusinessTransactionInputGenerated
    {
    }

    public class CompositeEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CompositeEntity> QueryResult { get; set; }
    }


    public class CompositeEntityGetAllBusinessTransactionOuput : CompositeEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
