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
    /// The business transaction that "holds" the business case CUDSampleEntity for entity SampleEntity
    /// </summary>
    public class CUDSampleEntityBusinessTransaction : CUDSampleEntityBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo">Information about the application in which this CUDSampleEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDSampleEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDSampleEntityBusinessTransaction.</param>
        public CUDSampleEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already set the fixed name
            // "AlraBex.Test.CUDSampleEntity" with billing off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Transaction that this business transaction is nested into.</param>
        public CUDSampleEntityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the application, session and process info come from the parent. The name is the
            // fixed default and billing is off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName">The name of this Business Transaction.</param>
        /// <param name="applicationInfo">Information about the application in which this CUDSampleEntityBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDSampleEntityBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDSampleEntityBusinessTransaction.</param>
        /// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
        public CUDSampleEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billable flag to the base. The name also forms the
            // credit event name.
            SetEventInfo();
        }

        #endregion
    }
}
