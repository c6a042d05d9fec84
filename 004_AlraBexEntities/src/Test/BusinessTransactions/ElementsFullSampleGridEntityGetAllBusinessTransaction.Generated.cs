/*
 * Retrieves all ElementsFullSampleGridEntity instances through the entity repository's GetAll,
 * with Input.GetAuditFields as the only argument. The returned list goes into a freshly created
 * Output. CreditQueueManagement hands the run's details to the credit helper. Input must be set
 * before execution, since no null check guards it.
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
    /// Fetches every ElementsFullSampleGridEntity; registered as
    /// "AlraBex.Test.ElementsFullSampleGridEntityGetAll" and not billable by default.
    /// </summary>
    public abstract class ElementsFullSampleGridEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Supplies the fixed name and isBillable false to the base, then calls SetEventInfo.
        /// </summary>
        public ElementsFullSampleGridEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleGridEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overrides both defaults with caller-supplied values.
        /// </summary>
        public ElementsFullSampleGridEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleGridEntityGetAllBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleGridEntityGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is rebuilt on each run and set before GetAll, so an exception from GetAll
            // leaves QueryResult null.
            Output = new ElementsFullSampleGridEntityGetAllBusinessTransactionOuput();
            Output.QueryResult = ElementsFullSampleGridEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// The event name is Name followed by "Event". A null, empty or whitespace-only
			// CreditInfoDetail gives way to UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
