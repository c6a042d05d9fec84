using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using System.Transactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.Entities;
using IsolationLevel = System.Transactions.IsolationLevel;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// The business transaction that "holds" the business case CUDValidationEntity for entity ValidationEntity
    /// </summary>
    public class CUDValidationEntityBusinessTransaction : CUDValidationEntityBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo">Information about the application in which this CUDValidationEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDValidationEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDValidationEntityBusinessTransaction.</param>
        public CUDValidationEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already set the fixed name
            // "AlraBex.Test.CUDValidationEntity" with billing off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Transaction that this business transaction is nested into.</param>
        public CUDValidationEntityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes only the application, session and process info from the parent. The fixed
            // default name and non-billable setting are used.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName">The name of this Business Transaction.</param>
        /// <param name="applicationInfo">Information about the application in which this CUDValidationEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDValidationEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDValidationEntityBusinessTransaction.</param>
        /// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
        public CUDValidationEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller's name and billable flag go to the base. The name is also the stem of the
            // credit event name.
            SetEventInfo();
        }

        #endregion
    }
}
