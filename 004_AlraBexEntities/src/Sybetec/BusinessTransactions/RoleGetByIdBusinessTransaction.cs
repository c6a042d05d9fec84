/*
 * Loads one Role by its numeric id through RoleGenerated.Repository.GetById and places it in the
 * output's QueryResult. A caller fills Input.Id and, if wanted, Input.GetAuditFields. Execution
 * then goes through ExecuteInternal in the abstract Generated base to the repository, and the
 * return value is stored without further checks. The concrete class adds only constructors, one of
 * which reuses a parent transaction's context. Input must be assigned before execution, because
 * ExecuteInternal dereferences it directly.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region RoleGetByIdBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for the transaction that loads a single Role by id. It registers as non-billable under
    /// "AlraBex.Vortaltests.RoleGetById" unless the five-argument overload is used.
    /// </summary>
    public abstract class RoleGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public RoleGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.RoleGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public RoleGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public RoleGetByIdBusinessTransactionInput Input { get; set; }

        public RoleGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region Internal methods

        protected override void ExecuteInternal()
        {
			// Output is created first, so a caller can still inspect it when the repository call
			// throws. QueryResult then stays null.
			Output = new RoleGetByIdBusinessTransactionOuput();
        // Both input values are forwarded unchanged. An Id that was never set is 0, the default
        // for long, and is sent to GetById as is.
        Output.QueryResult = RoleGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        #endregion Internal methods
        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            // With the default constructors, the event name built here works out to
            // "AlraBex.Vortaltests.RoleGetByIdEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class RoleGetByIdBusinessTransaction : RoleGetByIdBusinessTransactionGenerated
    {

        #region Constructors

        public RoleGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Only the three context objects come from parent, so the child keeps the default name and
        /// is non-billable whatever the parent's settings.
        /// </summary>
        public RoleGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public RoleGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

    }
    #endregion RoleGetByIdBusinessTransaction

    #region RoleGetByIdBusinessTransactionInput

    public class RoleGetByIdBusinessTransactionInputGenerated
    {
        #region Constructors

        public RoleGetByIdBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Key of the Role to load.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
    public class RoleGetByIdBusinessTransactionInput : RoleGetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion RoleGetByIdBusinessTransactionInput

    #region RoleGetByIdBusinessTransactionOuput

    public class RoleGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public RoleGetByIdBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Holds exactly what GetById returned. Nothing in this transaction checks it for null.
        /// </summary>
        public Role QueryResult { get; set; }
    }
    public class RoleGetByIdBusinessTransactionOuput : RoleGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion RoleGetByIdBusinessTransactionOuput
}
