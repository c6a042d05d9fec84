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
    /// The business transaction that "holds" the business case CUDRootEntity for entity RootEntity
    /// </summary>
    public class CUDRootEntityBusinessTransaction : CUDRootEntityBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo">Information about the application in which this CUDRootEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDRootEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDRootEntityBusinessTransaction.</param>
        public CUDRootEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already set the fixed name
            // "AlraBex.Test.CUDRootEntity" with billing off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Transaction that this business transaction is nested into.</param>
        public CUDRootEntityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes the application, session and process info from the parent transaction. Name
            // and billing are not inherited: the fixed default name is used and billing is off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName">The name of this Business Transaction.</param>
        /// <param name="applicationInfo">Information about the application in which this CUDRootEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDRootEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDRootEntityBusinessTransaction.</param>
        /// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
        public CUDRootEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes a caller-chosen name and billable flag through to the base. The name also
            // becomes the credit event's name plus "Event".
            SetEventInfo();
        }

        #endregion
    }
}
