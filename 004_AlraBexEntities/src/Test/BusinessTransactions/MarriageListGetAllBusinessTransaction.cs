/*
 * Runs a fetch of all MarriageList rows as a framework BusinessTransaction named
 * AlraBex.Test.MarriageListGetAll. The input holds only an optional audit-field flag.
 * ExecuteInternal sends that flag to MarriageListGenerated.Repository.GetAll and keeps the
 * resulting CustomList<MarriageList> in a freshly created Output. CreditQueueManagement reports
 * each run to the credit helper under Name, with a detail string taken from CreditInfoDetail or
 * UniqueId. Callers use the concrete class, which adds only constructors over the abstract base.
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



    public abstract class MarriageListGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Default identity: the name AlraBex.Test.MarriageListGetAll, not billable.
        /// </summary>
        public MarriageListGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.MarriageListGetAll", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public MarriageListGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public MarriageListGetAllBusinessTransactionInput Input { get; set; }
        public MarriageListGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Throws NullReferenceException if Input was never assigned. Otherwise the flag is
        /// forwarded unchanged, and the new Output discards any earlier result.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MarriageListGetAllBusinessTransactionOuput();
            Output.QueryResult =  MarriageListGenerated.Repository.GetAll(Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is AlraBex.Test.MarriageListGetAllEvent under the default name. When
            // CreditInfoDetail is null, empty or whitespace, the unique id of this instance is
            // sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class MarriageListGetAllBusinessTransaction : MarriageListGetAllBusinessTransactionGenerated
    {
        #region Constructors

        public MarriageListGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Lets a running transaction start this one in the same application, session and process
        /// context.
        /// </summary>
        public MarriageListGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public MarriageListGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class MarriageListGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input; null is forwarded as is.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MarriageListGetAllBusinessTransactionInput : MarriageListGetAllBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class MarriageListGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Whatever GetAll returned, kept unchanged.
        /// </summary>
        public CustomList<MarriageList> QueryResult { get; set; }
    }

    public class MarriageListGetAllBusinessTransactionOuput : MarriageListGetAllBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
