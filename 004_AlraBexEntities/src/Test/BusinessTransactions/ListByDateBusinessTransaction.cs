/*
 * Runs a date-based listing of SampleEntity rows as a framework BusinessTransaction named
 * AlraBex.Test.ListByDate. The caller fills Input.QueryParameters with a ListByDateQueryParameters
 * object. ExecuteInternal passes that object straight to
 * SampleEntityGenerated.Repository.ListByDate and stores the returned CustomList<SampleEntity> in
 * a new Output. CreditQueueManagement then reports the run to the credit helper under Name. The
 * concrete class adds only constructors.
 */
#region Namespaces

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Base Class



    public abstract class ListByDateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Non-billable under the fixed name; use the five-argument overload to change either.
        /// </summary>
        public ListByDateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ListByDate", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public ListByDateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public ListByDateBusinessTransactionInput Input { get; set; }
        public ListByDateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Input must be set, or Input.QueryParameters throws NullReferenceException. A null
        /// QueryParameters is not checked here and is passed on to ListByDate as is. Output is
        /// rebuilt on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new ListByDateBusinessTransactionOuput();
            Output.QueryResult =  SampleEntityGenerated.Repository.ListByDate(Input.QueryParameters );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event is Name + "Event", for example AlraBex.Test.ListByDateEvent. The detail is
            // CreditInfoDetail, or UniqueId.ToString() when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class ListByDateBusinessTransaction : ListByDateBusinessTransactionGenerated
    {
        #region Constructors

        public ListByDateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Takes the application, session and process info from an already running transaction, so
        /// the listing runs in the same context.
        /// </summary>
        public ListByDateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public ListByDateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class ListByDateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Forwarded whole to the repository; this class reads none of its members.
        /// </summary>
        public ListByDateQueryParameters QueryParameters { get; set; }
    }

    public class ListByDateBusinessTransactionInput : ListByDateBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class ListByDateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The element type is SampleEntity, the type the repository's ListByDate returns.
        /// </summary>
        public CustomList<SampleEntity> QueryResult { get; set; }
    }

    public class ListByDateBusinessTransactionOuput : ListByDateBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
