/*
 * Looks up one ElementsFullSampleCheckBoxMatrixEntity. ExecuteInternal hands Input.Id and
 * Input.GetAuditFields to the repository's GetById and stores whatever comes back in a newly built
 * Output. CreditQueueManagement separately passes the run's details to the credit helper. Input
 * has to be assigned first, because it is dereferenced without a check.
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
    /// Fetches one ElementsFullSampleCheckBoxMatrixEntity by number; registered as
    /// "AlraBex.Test.ElementsFullSampleCheckBoxMatrixEntityGetById" and not billable by
    /// default.
    /// </summary>
    public abstract class ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default form: fixed name and isBillable false, followed by SetEventInfo.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleCheckBoxMatrixEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A caller-chosen name and billing flag replace the defaults.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionOuput();
            // An unset Id reaches the repository as 0, and a null GetAuditFields is passed on as
            // null.
            Output.QueryResult = ElementsFullSampleCheckBoxMatrixEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// With a Name of "C", the event name is "CEvent". The last argument is
			// CreditInfoDetail unless that is null, empty or whitespace, in which case UniqueId is
			// converted to a string.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
