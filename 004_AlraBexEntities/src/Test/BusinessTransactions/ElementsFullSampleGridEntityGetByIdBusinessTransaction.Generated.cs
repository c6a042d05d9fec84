/*
 * Fetches a single ElementsFullSampleGridEntity. ExecuteInternal sends Input.Id and
 * Input.GetAuditFields to the repository's GetById and saves the result in a new Output.
 * CreditQueueManagement passes the run's details to the credit helper. The caller has to assign
 * Input first, because it is read without a null check.
 */
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.Translator.Services.Contracts;

using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Fetches one ElementsFullSampleGridEntity by number; registered as
    /// "AlraBex.Test.ElementsFullSampleGridEntityGetById" and not billable by default.
    /// </summary>
    public abstract class ElementsFullSampleGridEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The fixed name and isBillable false go to the base, followed by SetEventInfo.
        /// </summary>
        public ElementsFullSampleGridEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleGridEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Same setup, but with a caller-chosen name and billing flag.
        /// </summary>
        public ElementsFullSampleGridEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleGridEntityGetByIdBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleGridEntityGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new ElementsFullSampleGridEntityGetByIdBusinessTransactionOuput();
            // Id is a long, so an unset Input.Id is sent as 0; GetAuditFields stays null when
            // unset.
            Output.QueryResult = ElementsFullSampleGridEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// For Name "D", the event name becomes "DEvent". UniqueId as text stands in for a
			// null, empty or whitespace CreditInfoDetail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
