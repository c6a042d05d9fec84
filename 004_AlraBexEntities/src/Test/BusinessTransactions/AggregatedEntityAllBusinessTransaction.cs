using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// The Business transaction class supporting the controlled execution of the "AggregatedEntityAll" transaction
    /// </summary>
    public partial class AggregatedEntityAllBusinessTransaction : AggregatedEntityAllBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        ///  Default constructor without explicit name
        /// </summary>
        /// <param name="applicationInfo">Application context information</param>
        /// <param name="sessionInfo">Session context information</param>
        /// <param name="processInfo">Process context information</param>
        /// <remarks>
        /// The name of this business transaction is "AlraBex.Test.AggregatedEntityAll"
        /// </remarks>
        public AggregatedEntityAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already been called by the base constructor, so event information
            // is set twice on this path.
            SetEventInfo();
        }

        /// <summary>
        ///  Default constructor without explicit name
        /// </summary>
        /// <param name="parent">A parent BusinessTransaction Object</param>
        public AggregatedEntityAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The parent supplies only its application, session and process context. Its name and
            // billing flag are not carried over, so this transaction gets its own fixed name and
            // is not billable.
            SetEventInfo();
        }

        /// <summary>
        ///  Default constructor with an explicit name
        /// </summary>
        /// <param name="btName">The name of the Business Transaction</param>
        /// <param name="applicationInfo">Application context information</param>
        /// <param name="sessionInfo">Session context information</param>
        /// <param name="processInfo">Process context information</param>
        public AggregatedEntityAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This call repeats the one already made in the base constructor.
            SetEventInfo();
        }

        #endregion Constructors

    }
}
