/*
 * Loads all SampleEntity records and charges a credit event for the call. A caller sets
 * Input.GetAuditFields. ExecuteInternal passes it to SampleEntityGenerated.Repository.GetAll and
 * stores the returned list in a fresh Output.QueryResult. CreditQueueManagement reports the call
 * under Name plus "Event". The concrete SampleEntityGetAllBusinessTransaction supplies only
 * constructors. The Input and Output types derive from generated bases, and each base carries a
 * single property.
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
	public abstract class SampleEntityGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.SampleEntityGetAll" and passes false for
		/// isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public SampleEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SampleEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SampleEntityGetAllBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public SampleEntityGetAllBusinessTransactionInput Input { get; set; }
		public SampleEntityGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Output is replaced before GetAll runs, so an exception there leaves QueryResult null
        /// instead of a previous result. A null Input throws NullReferenceException when
        /// GetAuditFields is read.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new SampleEntityGetAllBusinessTransactionOuput();

            Output.QueryResult = SampleEntityGenerated.Repository.GetAll(Input.GetAuditFields);
		}


        /// <summary>
        /// When CreditInfoDetail is null, empty or whitespace, UniqueId is sent as the credit
        /// detail, for example with the event "AlraBex.Test.SampleEntityGetAllEvent".
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
	/// <summary>
	/// The constructor bodies here call SetEventInfo again after the base constructor has already
	/// called it, so it runs twice per construction.
	/// </summary>
	public class SampleEntityGetAllBusinessTransaction : SampleEntityGetAllBusinessTransactionGenerated
	{
		public SampleEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes the parent's ApplicationInfo, SessionInfo and ProcessInfo through the fixed-name,
		/// non-billable constructor; the parent's own name and billing flag are not carried over. A
		/// null parent throws NullReferenceException.
		/// </summary>
		public SampleEntityGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SampleEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
		    SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


	}

    
	public class SampleEntityGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Nullable; null reaches GetAll unchanged.
		/// </summary>
		public bool? GetAuditFields { get; set; }

    }
    
	public class SampleEntityGetAllBusinessTransactionInput : SampleEntityGetAllBusinessTransactionInputGenerated
    {
    }

    public class SampleEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
	{
		public CustomList<SampleEntity> QueryResult { get; set; }

    }
    
	public class SampleEntityGetAllBusinessTransactionOuput : SampleEntityGetAllBusinessTransactionOuputGenerated
    {
    }
	

}
