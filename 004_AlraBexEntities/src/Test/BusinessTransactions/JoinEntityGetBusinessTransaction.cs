/*
 * Wraps a fetch of every JoinQueryInjection row as a framework BusinessTransaction named
 * AlraBex.Test.JoinQueryInjectionGetAll. The input carries only an optional audit-field flag.
 * ExecuteInternal passes that flag to JoinQueryInjectionGenerated.Repository.GetAll and puts the
 * returned CustomList into a freshly created Output. After a run, CreditQueueManagement sends the
 * credit helper the Name, an event name and a detail string. Callers instantiate the concrete
 * subclass, whose constructors only forward to the abstract base.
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



    public abstract class JoinQueryInjectionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        public JoinQueryInjectionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.JoinQueryInjectionGetAll", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// Both the name and isBillable come from the caller here, so a renamed or billable run
        /// shares the same execution and credit code.
        /// </summary>
        public JoinQueryInjectionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public JoinQueryInjectionGetAllBusinessTransactionInput Input { get; set; }
        public JoinQueryInjectionGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// No filtering or paging happens here: whatever GetAll returns for the flag becomes
        /// Output.QueryResult. Input must be non-null, or Input.GetAuditFields throws.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JoinQueryInjectionGetAllBusinessTransactionOuput();
            Output.QueryResult =  JoinQueryInjectionGenerated.Repository.GetAll(Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // Sends Name + "Event", for example AlraBex.Test.JoinQueryInjectionGetAllEvent. The
            // detail is CreditInfoDetail when it has visible characters, otherwise
            // UniqueId.ToString(); a value of "  " therefore falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class JoinQueryInjectionGetAllBusinessTransaction : JoinQueryInjectionGetAllBusinessTransactionGenerated
    {
        #region Constructors

        public JoinQueryInjectionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Copies the three context objects from the parent, so a nested call shares its session
        /// and process; the name and billing come from the default constructor.
        /// </summary>
        public JoinQueryInjectionGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public JoinQueryInjectionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class JoinQueryInjectionGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input, handed unchanged to GetAll, including when it is null.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class JoinQueryInjectionGetAllBusinessTransactionInput : JoinQueryInjectionGetAllBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class JoinQueryInjectionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JoinQueryInjection> QueryResult { get; set; }
    }

    public class JoinQueryInjectionGetAllBusinessTransactionOuput : JoinQueryInjectionGetAllBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
