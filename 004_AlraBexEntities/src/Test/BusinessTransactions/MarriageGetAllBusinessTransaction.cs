/*
 * Runs a fetch of all Marriage rows as a framework BusinessTransaction named
 * AlraBex.Test.MarriageGetAll. A caller creates the concrete class and sets Input.GetAuditFields.
 * ExecuteInternal then calls MarriageGenerated.Repository.GetAll with that flag and keeps the
 * returned CustomList<Marriage> in a new Output. CreditQueueManagement passes the credit
 * parameterization, company and user codes, an event name and a detail string to the credit
 * helper. The abstract class carries all logic; the subclass forwards constructor arguments.
 */
#region Namespaces

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Base Class



    public abstract class MarriageGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Supplies the default name AlraBex.Test.MarriageGetAll and marks the run as not billable.
        /// </summary>
        public MarriageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.MarriageGetAll", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public MarriageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public MarriageGetAllBusinessTransactionInput Input { get; set; }
        public MarriageGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// A null Input throws at Input.GetAuditFields. The flag is the only thing that shapes the
        /// query, and a new Output replaces any earlier one.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MarriageGetAllBusinessTransactionOuput();
            Output.QueryResult =  MarriageGenerated.Repository.GetAll(Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // For this transaction the event name becomes AlraBex.Test.MarriageGetAllEvent. The
            // detail string falls back to UniqueId when CreditInfoDetail is null, empty or only
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class MarriageGetAllBusinessTransaction : MarriageGetAllBusinessTransactionGenerated
    {
        #region Constructors

        public MarriageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Borrows the parent's application, session and process info; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public MarriageGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public MarriageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class MarriageGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, and handed to GetAll without a default being applied.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MarriageGetAllBusinessTransactionInput : MarriageGetAllBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class MarriageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The list exactly as GetAll returned it, with no further filtering here.
        /// </summary>
        public CustomList<Marriage> QueryResult { get; set; }
    }

    public class MarriageGetAllBusinessTransactionOuput : MarriageGetAllBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
