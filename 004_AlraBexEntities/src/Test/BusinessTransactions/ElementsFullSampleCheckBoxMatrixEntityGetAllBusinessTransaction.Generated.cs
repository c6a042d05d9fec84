/*
 * Loads every ElementsFullSampleCheckBoxMatrixEntity in one call. ExecuteInternal forwards only
 * Input.GetAuditFields to the repository's GetAll and keeps the returned list in a new Output.
 * CreditQueueManagement passes the run's details to the credit helper. Input is read without a
 * null check, so callers must assign it before execution.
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
    /// Fetches every ElementsFullSampleCheckBoxMatrixEntity; registered as
    /// "AlraBex.Test.ElementsFullSampleCheckBoxMatrixEntityGetAll" and not billable by
    /// default.
    /// </summary>
    public abstract class ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name with isBillable false, then calls SetEventInfo after the base
        /// constructor.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ElementsFullSampleCheckBoxMatrixEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller supply its own name and billing flag instead of the defaults.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionInput Input { get; set; }

        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Each run discards any earlier Output; if GetAll throws, Output stays a new object
            // whose QueryResult is null.
            Output = new ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionOuput();
            Output.QueryResult = ElementsFullSampleCheckBoxMatrixEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// Builds the event name as Name + "Event", so Name "B" gives "BEvent". Falls back to
			// UniqueId text when CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
