/*
 * Returns the full list of Role records from RoleGenerated.Repository.GetAll as a CustomList<Role>
 * on the output. The abstract Generated base owns Input, Output, ExecuteInternal and the credit
 * override. The concrete class only adds constructors, including one that borrows a parent
 * transaction's context. Input carries a single nullable audit flag, which is handed to the
 * repository unchanged. Callers must set Input before execution, because ExecuteInternal reads
 * Input.GetAuditFields with no null check and would throw NullReferenceException otherwise.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region RoleGetAllBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for the transaction that returns every Role. It registers as non-billable under
    /// "AlraBex.Vortaltests.RoleGetAll" unless the five-argument overload is used.
    /// </summary>
    public abstract class RoleGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public RoleGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.RoleGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public RoleGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public RoleGetAllBusinessTransactionInput Input { get; set; }

        public RoleGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region Internal methods

        protected override void ExecuteInternal()
        {
			// Output is replaced before the query runs. If GetAll throws, Output is already a new
			// instance whose QueryResult is still null.
			Output = new RoleGetAllBusinessTransactionOuput();
        Output.QueryResult = RoleGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #endregion Internal methods
        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            // With the three-argument constructors, Name is the fixed registration name, so the
            // event passed here is "AlraBex.Vortaltests.RoleGetAllEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class RoleGetAllBusinessTransaction : RoleGetAllBusinessTransactionGenerated
    {

        #region Constructors

        public RoleGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies only ApplicationInfo, SessionInfo and ProcessInfo from parent. The child still
        /// registers as "AlraBex.Vortaltests.RoleGetAll" and non-billable, whatever the parent's
        /// own name or billing.
        /// </summary>
        public RoleGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public RoleGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

    }
    #endregion RoleGetAllBusinessTransaction

    #region RoleGetAllBusinessTransactionInput

    public class RoleGetAllBusinessTransactionInputGenerated
    {
        #region Constructors

        public RoleGetAllBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Null is forwarded as is. The repository decides whether audit fields are loaded for
        /// null, true or false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    public class RoleGetAllBusinessTransactionInput : RoleGetAllBusinessTransactionInputGenerated
    {
    }
    #endregion RoleGetAllBusinessTransactionInput

    #region RoleGetAllBusinessTransactionOuput

    public class RoleGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public RoleGetAllBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        public CustomList<Role> QueryResult { get; set; }
    }
    public class RoleGetAllBusinessTransactionOuput : RoleGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion RoleGetAllBusinessTransactionOuput
}
