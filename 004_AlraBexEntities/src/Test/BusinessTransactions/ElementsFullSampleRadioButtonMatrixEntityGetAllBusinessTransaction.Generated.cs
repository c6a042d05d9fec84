/*
 * Returns every ElementsFullSampleRadioButtonMatrixEntity. ExecuteInternal passes
 * Input.GetAuditFields to the repository's GetAll and keeps the list in a new Output.
 * CreditQueueManagement passes the run's details to the credit helper. Input is dereferenced
 * without a check, so it must be assigned before execution.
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
    /// Fetches every ElementsFullSampleRadioButtonMatrixEntity; registered as
    /// "AlraBex.Test.ElementsFullSampleRadioButtonMatrixEntityGetAll" and not billable by
    /// default.
    /// </summary>
    public abstract class ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the fixed name and isBillable false; SetEventInfo follows the base
        /// constructor.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleRadioButtonMatrixEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller picks the name and billing flag.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh Output replaces any earlier one on every run; if GetAll throws, QueryResult
            // is left null.
            Output = new ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionOuput();
            Output.QueryResult = ElementsFullSampleRadioButtonMatrixEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// The event name is Name + "Event", so Name "E" gives "EEvent". CreditInfoDetail is
			// used unless it is null, empty or whitespace, in which case UniqueId text is sent
			// instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
