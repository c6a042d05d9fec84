/*
 * Saves a new employee only when no employee with the same user name exists, and reports a
 * duplicate through an error code instead of an exception. ExecuteInternal in the concrete class
 * first passes Input.Employee.UserName to EmpGenerated.Repository.CheckEmployee. On the new-name
 * path it saves inside a TransactionScope and copies the employee into Output.SavedEmployee; on
 * the duplicate path it sets Output.ErrorCode. The abstract Generated base supplies Input, Output
 * and the credit override but no execution logic. The save path sets SavedEmployee and leaves
 * ErrorCode null, and the duplicate path does the reverse.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region SaveEmployeeBusinessTransaction
    #region Generated

    /// <summary>
    /// Base for saving an employee. It registers as non-billable under
    /// "AlraBex.Vortaltests.SaveEmployee" unless the five-argument overload is used.
    /// </summary>
    public abstract class SaveEmployeeBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public SaveEmployeeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.SaveEmployee", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SaveEmployeeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        public SaveEmployeeBusinessTransactionInput Input { get; set; }

        public SaveEmployeeBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region CreditManagement Methods

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class SaveEmployeeBusinessTransaction : SaveEmployeeBusinessTransactionGenerated
    {

        #region Constructors

        public SaveEmployeeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SaveEmployeeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveEmployeeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        protected override void ExecuteInternal()
        {
			Output = new SaveEmployeeBusinessTransactionOuput();

            // Input and Input.Employee must both be non-null here, or this line throws
            // NullReferenceException before anything is saved.
            var checkEmployeeResult = EmpGenerated.Repository.CheckEmployee(Input.Employee.UserName);

            // A null result counts the same as "does not exist", so the save goes ahead when the
            // check returns nothing.
            if (checkEmployeeResult == null || !checkEmployeeResult.Exists)
            {
                // TransactionScopeOption.Required joins an ambient transaction if one exists and
                // starts a new one otherwise. If Save throws, the scope is disposed without
                // Complete and the work is rolled back.
                using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    EmpGenerated.Repository.Save(Input.Employee);

                    // The same Emp instance is returned, not a copy, so any changes Save made to
                    // it are visible to the caller.
                    Output.SavedEmployee = Input.Employee;

                    scope.Complete();
                }
            }
            else
            {
                // The duplicate case leaves SavedEmployee null and performs no write.
                Output.ErrorCode = Helpers.AlraBexSentences.VortalTests.DuplicateUserName;
            }
        }

    }
    #endregion SaveEmployeeBusinessTransaction

    #region SaveEmployeeBusinessTransactionInput

    public class SaveEmployeeBusinessTransactionInputGenerated
    {
        #region Constructors

        public SaveEmployeeBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

        public Emp Employee { get; set; }
    }
    public class SaveEmployeeBusinessTransactionInput : SaveEmployeeBusinessTransactionInputGenerated
    {
    }
    #endregion SaveEmployeeBusinessTransactionInput

    #region SaveEmployeeBusinessTransactionOuput

    public class SaveEmployeeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public SaveEmployeeBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors

        public string ErrorCode { get; set; }
        /// <summary>
        /// Set only on the save path, after Save returns.
        /// </summary>
        public Emp SavedEmployee { get; set; }
    }
    public class SaveEmployeeBusinessTransactionOuput : SaveEmployeeBusinessTransactionOuputGenerated
    {
    }
    #endregion SaveEmployeeBusinessTransactionOuput
}
