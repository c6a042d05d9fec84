/*
 * Runs a lookup of one JoinQueryInjection by Id as a framework BusinessTransaction. A caller
 * builds the concrete class and sets Input. The overridden ExecuteInternal then hands Input.Id and
 * Input.GetAuditFields to the JoinQueryInjectionGenerated repository and stores the row in a new
 * Output. CreditQueueManagement reports the run to the credit helper under the transaction's Name.
 * The abstract base holds all behaviour; the concrete subclass only adds constructors, one of
 * which borrows another transaction's context.
 */
#region Namespaces

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Base Class



    public abstract class JoinQueryInjectionGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Fixes the name to AlraBex.Test.JoinQueryInjectionGetById and isBillable to false; the
        /// overload below lets a caller choose both.
        /// </summary>
        public JoinQueryInjectionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.JoinQueryInjectionGetById", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public JoinQueryInjectionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public JoinQueryInjectionGetByIdBusinessTransactionInput Input { get; set; }
        public JoinQueryInjectionGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Input must be assigned before this runs, since a null Input throws
        /// NullReferenceException at Input.Id. Each run replaces Output, so a result from an
        /// earlier run is not kept.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JoinQueryInjectionGetByIdBusinessTransactionOuput();
            Output.QueryResult =  JoinQueryInjectionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // AlraBex.Test.JoinQueryInjectionGetByIdEvent. The last argument is CreditInfoDetail
            // unless it is null, empty or whitespace only; in that case UniqueId as a string is
            // sent instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class JoinQueryInjectionGetByIdBusinessTransaction : JoinQueryInjectionGetByIdBusinessTransactionGenerated
    {
        #region Constructors

        public JoinQueryInjectionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Reuses the parent's application, session and process info, with the default name and
        /// non-billable. A null parent throws while the base arguments are evaluated.
        /// </summary>
        public JoinQueryInjectionGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public JoinQueryInjectionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class JoinQueryInjectionGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        /// <summary>
        /// Passed unchanged, null included, to GetById; this class does not interpret it.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class JoinQueryInjectionGetByIdBusinessTransactionInput : JoinQueryInjectionGetByIdBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class JoinQueryInjectionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetById returned for Input.Id; this class adds no not-found check.
        /// </summary>
        public JoinQueryInjection QueryResult { get; set; }
    }

    public class JoinQueryInjectionGetByIdBusinessTransactionOuput : JoinQueryInjectionGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
