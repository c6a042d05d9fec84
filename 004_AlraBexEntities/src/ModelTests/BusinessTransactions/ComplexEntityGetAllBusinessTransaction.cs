/*
 * Fetches the whole set of ComplexEntity rows through the repository's GetAll call and then
 * records a credit event. The abstract class implements execution and credit handling. The
 * concrete class contributes only constructors, including one that inherits context from a parent
 * transaction. Before execution a caller sets Input, optionally with GetAuditFields, and
 * afterwards reads the list from Output.QueryResult.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.ModelTests.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
	/// <summary>
	/// GetAllBusinessTransaction for the ComplexEntity entity.
	/// </summary>
	public abstract class ComplexEntityGetAllBusinessTransactionGenerated : BusinessTransaction
	{
	
		/// <summary>
		/// Uses the fixed name "AlraBex.ModelTests.ComplexEntityGetAll" and a billing flag of
		/// false.
		/// </summary>
		public ComplexEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.ComplexEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Allows the same retrieval to run under a different transaction name and billing flag.
		/// </summary>
		public ComplexEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();	
		}

		/// <summary>
		/// Required before execution, since ExecuteInternal reads Input.GetAuditFields with no null
		/// guard.
		/// </summary>
		public ComplexEntityGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Overwritten with a fresh object each time ExecuteInternal runs.
		/// </summary>
		public ComplexEntityGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			
			this.Output = new ComplexEntityGetAllBusinessTransactionOuput();
			// The nullable audit flag is forwarded as is, so an unset flag reaches GetAll as null.
			this.Output.QueryResult = ComplexEntityGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		

		/// <summary>
		/// Builds the event name from this.Name plus "Event", for example
		/// "AlraBex.ModelTests.ComplexEntityGetAllEvent". It substitutes UniqueId for
		/// CreditInfoDetail when that is null or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			//Event
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}


	/// <summary>
	/// GetAllBusinessTransaction for the ComplexEntity entity.
	/// </summary>
	public class ComplexEntityGetAllBusinessTransaction : ComplexEntityGetAllBusinessTransactionGenerated
	{		
		
		public ComplexEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{	
			this.SetEventInfo();	
		}
		
		/// <summary>
		/// Copies the parent's three context objects into the base call. The name and billing flag
		/// come from the fixed three-argument path, and a null parent throws.
		/// </summary>
		public ComplexEntityGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{	
			this.SetEventInfo();	
		}
		
		public ComplexEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{	
			this.SetEventInfo();	
		}
	}

    public class ComplexEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Left nullable so a caller can omit the audit choice entirely.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class ComplexEntityGetAllBusinessTransactionInput : ComplexEntityGetAllBusinessTransactionInputGenerated
    {
    }

    public class ComplexEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ComplexEntity> QueryResult { get; set; }
    }


    public class ComplexEntityGetAllBusinessTransactionOuput : ComplexEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
