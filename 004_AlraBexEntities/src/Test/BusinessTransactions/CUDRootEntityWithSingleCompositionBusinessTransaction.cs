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
    /// The business transaction that "holds" the business case CUDRootEntityWithSingleComposition for entity RootEntityWithSingleComposition
    /// </summary>
    public class CUDRootEntityWithSingleCompositionBusinessTransaction : CUDRootEntityWithSingleCompositionBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo">Information about the application in which this CUDRootEntityWithSingleCompositionBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
        public CUDRootEntityWithSingleCompositionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already set the fixed name
            // "AlraBex.Test.CUDRootEntityWithSingleComposition" with billing off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Transaction that this business transaction is nested into.</param>
        public CUDRootEntityWithSingleCompositionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the application, session and process info from the parent transaction. The
            // name and billing flag are not taken from the parent: the fixed default name is used
            // and billing is off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName">The name of this Business Transaction.</param>
        /// <param name="applicationInfo">Information about the application in which this CUDRootEntityWithSingleCompositionBusinessTransaction will run.</param>
        /// <param name="sessionInfo">Session info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
        /// <param name="processInfo">Process info used in this CUDRootEntityWithSingleCompositionBusinessTransaction.</param>
        /// <param name="isBillable">Indicates if this Business Transaction is billable or not.</param>
        public CUDRootEntityWithSingleCompositionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller-chosen name is passed through to the base and is also the stem of the
            // credit event name.
            SetEventInfo();
        }

        #endregion
    }
}
