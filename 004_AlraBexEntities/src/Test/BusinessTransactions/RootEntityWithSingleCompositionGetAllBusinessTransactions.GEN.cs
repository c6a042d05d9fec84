/*
 * Returns the full set of RootEntityWithSingleComposition records and charges a credit event for
 * the call. ExecuteInternal passes Input.GetAuditFields to the repository's GetAll and stores the
 * resulting list in Output.QueryResult. CreditQueueManagement builds its event name by appending
 * "Event" to Name. It uses CreditInfoDetail as the detail, or UniqueId when that text is null,
 * empty or whitespace. The concrete class supplies only constructors; the Input and Output types
 * derive from generated bases, and each of those bases carries a single property.
 */
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Transactions;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public abstract class RootEntityWithSingleCompositionGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.RootEntityWithSingleCompositionGetAll" and passes
		/// false for isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public RootEntityWithSingleCompositionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.RootEntityWithSingleCompositionGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetAllBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetAllBusinessTransactionInput Input { get; set; }
		public RootEntityWithSingleCompositionGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Input must be assigned before execution, or reading GetAuditFields throws
        /// NullReferenceException. Output is created before the repository call, so an exception
        /// from GetAll leaves Output holding a null QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new RootEntityWithSingleCompositionGetAllBusinessTransactionOuput();

            Output.QueryResult = RootEntityWithSingleCompositionGenerated.Repository.GetAll(Input.GetAuditFields);
		}


        /// <summary>
        /// If Name is "AlraBex.Test.RootEntityWithSingleCompositionGetAll", the event is
        /// "AlraBex.Test.RootEntityWithSingleCompositionGetAllEvent". A CreditInfoDetail of "" is
        /// replaced by UniqueId's string, while "abc" is sent as "abc".
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	/// <summary>
	/// Adds no members beyond constructors; each constructor body calls SetEventInfo a second time
	/// after the base constructor's own call.
	/// </summary>
	public class RootEntityWithSingleCompositionGetAllBusinessTransaction : RootEntityWithSingleCompositionGetAllBusinessTransactionGenerated
	{
		public RootEntityWithSingleCompositionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Forwards the parent's ApplicationInfo, SessionInfo and ProcessInfo to the fixed-name,
		/// non-billable path. A null parent throws NullReferenceException.
		/// </summary>
		public RootEntityWithSingleCompositionGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public RootEntityWithSingleCompositionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	public class RootEntityWithSingleCompositionGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Null is forwarded to GetAll without change.
		/// </summary>
		public bool? GetAuditFields { get; set; }

    }
    
	public class RootEntityWithSingleCompositionGetAllBusinessTransactionInput : RootEntityWithSingleCompositionGetAllBusinessTransactionInputGenerated
    {
    }

    public class RootEntityWithSingleCompositionGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public CustomList<RootEntityWithSingleComposition> QueryResult { get; set; }

    }
    
	public class RootEntityWithSingleCompositionGetAllBusinessTransactionOuput : RootEntityWithSingleCompositionGetAllBusinessTransactionOuputGenerated
    {
    }
	

}
