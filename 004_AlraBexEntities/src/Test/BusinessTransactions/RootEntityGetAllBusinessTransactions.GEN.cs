/*
 * Loads every RootEntity through the repository and charges a credit event for the call.
 * Input.GetAuditFields is passed unchanged to RootEntityGenerated.Repository.GetAll.
 * ExecuteInternal puts the returned list into a newly created Output. CreditQueueManagement then
 * reports the call using Name and either CreditInfoDetail or UniqueId. The concrete class adds
 * only constructors, and the Input and Output types each derive from a generated base that carries
 * a single property.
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
	public abstract class RootEntityGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.RootEntityGetAll" and passes false for
		/// isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public RootEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.RootEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public RootEntityGetAllBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public RootEntityGetAllBusinessTransactionInput Input { get; set; }
		public RootEntityGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Creates Output before querying, so a throwing GetAll leaves an Output whose QueryResult
        /// is null. Input must be assigned first, or reading GetAuditFields throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new RootEntityGetAllBusinessTransactionOuput();

            Output.QueryResult = RootEntityGenerated.Repository.GetAll(Input.GetAuditFields);
		}


        /// <summary>
        /// If Name is "AlraBex.Test.RootEntityGetAll", the event sent is
        /// "AlraBex.Test.RootEntityGetAllEvent". A CreditInfoDetail of "   " sends UniqueId as a
        /// string; any other non-blank text is sent as written.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	public class RootEntityGetAllBusinessTransaction : RootEntityGetAllBusinessTransactionGenerated
	{
		public RootEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes the parent's ApplicationInfo, SessionInfo and ProcessInfo to the fixed-name,
		/// non-billable base constructor. A null parent throws NullReferenceException.
		/// </summary>
		public RootEntityGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public RootEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	public class RootEntityGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Nullable, and passed to GetAll as is, so null reaches the repository unchanged; what
		/// null means is decided there.
		/// </summary>
		public bool? GetAuditFields { get; set; }

    }
    
	public class RootEntityGetAllBusinessTransactionInput : RootEntityGetAllBusinessTransactionInputGenerated
    {
    }

    public class RootEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public CustomList<RootEntity> QueryResult { get; set; }

    }
    
	public class RootEntityGetAllBusinessTransactionOuput : RootEntityGetAllBusinessTransactionOuputGenerated
    {
    }
	

}
