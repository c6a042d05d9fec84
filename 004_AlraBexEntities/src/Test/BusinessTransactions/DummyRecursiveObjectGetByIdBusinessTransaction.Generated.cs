/*
 * Looks up one DummyRecursiveObject by Id. ExecuteInternal reads Id and GetAuditFields from Input,
 * asks the entity repository's GetById for the match and stores it in a new Output.
 * CreditQueueManagement passes the run's details to EventCreditManagementHelper.CreditEventAction.
 * Input is read without a null check, so the caller must assign it before execution.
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
    /// Fetches one DummyRecursiveObject by number; registered as
    /// "AlraBex.Test.DummyRecursiveObjectGetById" and not billable by default.
    /// </summary>
    public abstract class DummyRecursiveObjectGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes the fixed name and false for billability to the base; both constructors call
        /// SetEventInfo after the base constructor has finished.
        /// </summary>
        public DummyRecursiveObjectGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.DummyRecursiveObjectGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyRecursiveObjectGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public DummyRecursiveObjectGetByIdBusinessTransactionInput Input { get; set; }

        public DummyRecursiveObjectGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced before the query runs, so if GetById throws, Output is a new
            // object whose QueryResult is still null.
            Output = new DummyRecursiveObjectGetByIdBusinessTransactionOuput();
            Output.QueryResult = DummyRecursiveObjectGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so a Name of "A" gives "AEvent". A null, empty
			// or whitespace CreditInfoDetail is replaced by UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

    }
}
