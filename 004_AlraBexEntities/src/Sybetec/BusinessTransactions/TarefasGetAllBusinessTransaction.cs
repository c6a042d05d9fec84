/*
 * Fetches every Tarefas record through TarefasGenerated.Repository.GetAll and exposes them as a
 * CustomList<Tarefas> in Output.QueryResult. Everything that runs lives in the abstract Generated
 * base: ExecuteInternal builds the output and runs the query, and CreditQueueManagement reports a
 * credit event. The concrete subclass contributes constructors only. The sole input is a nullable
 * flag about audit fields, which reaches the repository untouched. Input has to be assigned before
 * execution, since it is dereferenced without a check.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region TarefasGetAllBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for the transaction that returns every Tarefas record. It registers as non-billable
    /// under "AlraBex.Vortaltests.TarefasGetAll" unless the five-argument overload is used.
    /// </summary>
    public abstract class TarefasGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public TarefasGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.TarefasGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public TarefasGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public TarefasGetAllBusinessTransactionInput Input { get; set; }

        public TarefasGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region Internal methods

        protected override void ExecuteInternal()
        {
			// Output is assigned before the repository call, so an exception from GetAll leaves a
			// non-null Output whose QueryResult is null.
			Output = new TarefasGetAllBusinessTransactionOuput();
        Output.QueryResult = TarefasGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #endregion Internal methods
        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            // With the default constructors, this reports the event
            // "AlraBex.Vortaltests.TarefasGetAllEvent" under the Name
            // "AlraBex.Vortaltests.TarefasGetAll".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class TarefasGetAllBusinessTransaction : TarefasGetAllBusinessTransactionGenerated
    {

        #region Constructors

        public TarefasGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child takes its application, session and process context from parent but not its
        /// name or billing flag. Those fall back to the fixed name and false.
        /// </summary>
        public TarefasGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The only constructor here that takes a registration name or a billing flag for this
        /// transaction.
        /// </summary>
        public TarefasGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

    }
    #endregion TarefasGetAllBusinessTransaction

    #region TarefasGetAllBusinessTransactionInput

    public class TarefasGetAllBusinessTransactionInputGenerated
    {
        #region Constructors

        public TarefasGetAllBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Null by default and passed straight to GetAll, which decides what null means.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    public class TarefasGetAllBusinessTransactionInput : TarefasGetAllBusinessTransactionInputGenerated
    {
    }
    #endregion TarefasGetAllBusinessTransactionInput

    #region TarefasGetAllBusinessTransactionOuput

    public class TarefasGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public TarefasGetAllBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Whatever GetAll returns is stored as is, with no null check.
        /// </summary>
        public CustomList<Tarefas> QueryResult { get; set; }
    }
    public class TarefasGetAllBusinessTransactionOuput : TarefasGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion TarefasGetAllBusinessTransactionOuput
}
