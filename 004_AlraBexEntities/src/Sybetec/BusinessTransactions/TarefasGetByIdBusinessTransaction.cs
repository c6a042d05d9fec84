/*
 * Retrieves a single Tarefas record by its long id and returns it in Output.QueryResult. A caller
 * sets Input.Id and, if wanted, Input.GetAuditFields. Execution then goes through ExecuteInternal
 * in the abstract Generated base to TarefasGenerated.Repository.GetById. The concrete class
 * supplies constructors only, including one that borrows a parent transaction's context. Input
 * must be non-null before execution, because ExecuteInternal reads it directly.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region TarefasGetByIdBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for loading one Tarefas record by id. It registers as non-billable under
    /// "AlraBex.Vortaltests.TarefasGetById" unless the five-argument overload is used.
    /// </summary>
    public abstract class TarefasGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public TarefasGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.TarefasGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public TarefasGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public TarefasGetByIdBusinessTransactionInput Input { get; set; }

        public TarefasGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region Internal methods

        protected override void ExecuteInternal()
        {
			// A new output on each run drops earlier results, and it exists even if the lookup
			// below throws.
			Output = new TarefasGetByIdBusinessTransactionOuput();
        // Id 0, the value when it is never set, is not rejected here and goes to GetById like any
        // other value.
        Output.QueryResult = TarefasGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        #endregion Internal methods
        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            // The default constructors give the event name
            // "AlraBex.Vortaltests.TarefasGetByIdEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class TarefasGetByIdBusinessTransaction : TarefasGetByIdBusinessTransactionGenerated
    {

        #region Constructors

        public TarefasGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Only ApplicationInfo, SessionInfo and ProcessInfo are copied from parent. Name and
        /// billing come from the Generated three-argument constructor, giving
        /// "AlraBex.Vortaltests.TarefasGetById" and non-billable.
        /// </summary>
        public TarefasGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public TarefasGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

    }
    #endregion TarefasGetByIdBusinessTransaction

    #region TarefasGetByIdBusinessTransactionInput

    public class TarefasGetByIdBusinessTransactionInputGenerated
    {
        #region Constructors

        public TarefasGetByIdBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Key of the record to load; it is 0 when not set.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable so it can be left unspecified. Null is forwarded to the repository unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    public class TarefasGetByIdBusinessTransactionInput : TarefasGetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion TarefasGetByIdBusinessTransactionInput

    #region TarefasGetByIdBusinessTransactionOuput

    public class TarefasGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public TarefasGetByIdBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Stores GetById's return value directly. This class adds no not-found handling.
        /// </summary>
        public Tarefas QueryResult { get; set; }
    }
    public class TarefasGetByIdBusinessTransactionOuput : TarefasGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion TarefasGetByIdBusinessTransactionOuput
}
