/*
 * Looks up one ElementsFullSampleRadioButtonMatrixEntity by Id. ExecuteInternal forwards Input.Id
 * and Input.GetAuditFields to the repository's GetById and stores the answer in a newly created
 * Output. CreditQueueManagement passes the run's details to the credit helper. Input must be
 * assigned beforehand, because nothing checks it for null.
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
    /// Fetches one ElementsFullSampleRadioButtonMatrixEntity by number; registered as
    /// "AlraBex.Test.ElementsFullSampleRadioButtonMatrixEntityGetById" and not billable by
    /// default.
    /// </summary>
    public abstract class ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name with isBillable false, then calls SetEventInfo.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleRadioButtonMatrixEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes a caller-supplied name and billing flag instead of the defaults.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is set before the lookup, so a throwing GetById leaves a new Output with a
            // null QueryResult.
            Output = new ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionOuput();
            // An unset Id goes out as 0; GetAuditFields is forwarded as-is, null included.
            Output.QueryResult = ElementsFullSampleRadioButtonMatrixEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// Name "F" yields the event name "FEvent". A null, empty or whitespace
			// CreditInfoDetail is swapped for UniqueId as a string.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
