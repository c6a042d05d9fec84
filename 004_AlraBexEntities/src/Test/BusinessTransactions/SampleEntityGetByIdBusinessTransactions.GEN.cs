/*
 * Reads one SampleEntity by Input.Id and Input.GetAuditFields through
 * SampleEntityGenerated.Repository.GetById, storing it in a fresh Output, then charges a credit
 * event named Name plus "Event".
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
	public abstract class SampleEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "AlraBex.Test.SampleEntityGetById" and passes false for
		/// isBillable, so this path always builds a non-billable operation.
		/// </summary>
		public SampleEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.Test.SampleEntityGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public SampleEntityGetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public SampleEntityGetByIdBusinessTransactionInput Input { get; set; }
		public SampleEntityGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Input must be set before execution, or reading Id throws NullReferenceException. An
        /// unset Id is 0 and is still passed to GetById. If GetById throws, Output remains the new
        /// object with QueryResult null.
        /// </summary>
        protected override void ExecuteInternal()
		{
			Output = new SampleEntityGetByIdBusinessTransactionOuput();

            Output.QueryResult = SampleEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}


        /// <summary>
        /// If Name is "AlraBex.Test.SampleEntityGetById", the event is
        /// "AlraBex.Test.SampleEntityGetByIdEvent". A blank CreditInfoDetail is replaced by
        /// UniqueId's string.
        /// </summary>
        protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), 
			    GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	
}
