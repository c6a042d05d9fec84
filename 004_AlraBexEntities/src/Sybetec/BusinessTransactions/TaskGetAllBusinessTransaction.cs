/*
 * Returns all Task records from TaskGenerated.Repository.GetAll as a CustomList<Task> in
 * Output.QueryResult. Input holds one nullable audit flag that is forwarded unchanged, and Output
 * derives from BusinessTransactionOutput. The abstract Generated base carries the execution and
 * credit logic. The concrete class only adds constructors, one of which reuses a parent's context.
 * Execution requires Input to be set, since ExecuteInternal dereferences it without a check.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region TaskGetAllBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for the transaction that returns every Task. It registers as non-billable under
    /// "AlraBex.Vortaltests.TaskGetAll" unless the five-argument overload is used.
    /// </summary>
    public abstract class TaskGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public TaskGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.TaskGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public TaskGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public TaskGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Null until the first execution assigns it.
        /// </summary>
        public TaskGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region Internal methods

        protected override void ExecuteInternal()
        {
			// Output is replaced first, so a failure in GetAll leaves a new Output with
			// QueryResult null rather than the previous run's data.
			Output = new TaskGetAllBusinessTransactionOuput();
        Output.QueryResult = TaskGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #endregion Internal methods
        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            // Under the default constructors, the reported event is
            // "AlraBex.Vortaltests.TaskGetAllEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class TaskGetAllBusinessTransaction : TaskGetAllBusinessTransactionGenerated
    {

        #region Constructors

        public TaskGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from parent but registers under the default name as non-billable,
        /// whatever the parent's own settings.
        /// </summary>
        public TaskGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Use this overload to register under another name or as billable. The values are
        /// forwarded unchanged.
        /// </summary>
        public TaskGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

    }
    #endregion TaskGetAllBusinessTransaction

    #region TaskGetAllBusinessTransactionInput

    public class TaskGetAllBusinessTransactionInputGenerated
    {
        #region Constructors

        public TaskGetAllBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Null, true and false are all passed through, and the repository decides their effect.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    public class TaskGetAllBusinessTransactionInput : TaskGetAllBusinessTransactionInputGenerated
    {
    }
    #endregion TaskGetAllBusinessTransactionInput

    #region TaskGetAllBusinessTransactionOuput

    public class TaskGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public TaskGetAllBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Set to GetAll's return value with no null check or filtering.
        /// </summary>
        public CustomList<Task> QueryResult { get; set; }
    }
    public class TaskGetAllBusinessTransactionOuput : TaskGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion TaskGetAllBusinessTransactionOuput
}
