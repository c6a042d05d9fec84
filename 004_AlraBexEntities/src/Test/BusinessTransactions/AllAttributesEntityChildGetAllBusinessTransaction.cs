/*
 * Builds the generated get-all transaction for AllAttributesEntityChild. Set Input before
 * execution, since ExecuteInternal reads GetAuditFields from it. It then stores the repository's
 * GetAll list in a new Output.QueryResult, and CreditQueueManagement reports the run using Name.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AllAttributesEntityChildGetAllBusinessTransactionGenerated
    /// </summary>
    public class AllAttributesEntityChildGetAllBusinessTransaction : AllAttributesEntityChildGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityChildGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base fixes the name AlraBex.Test.AllAttributesEntityChildGetAll and billable
            // false before this runs.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AllAttributesEntityChildGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Inherits the parent's context; a null parent throws NullReferenceException while the
            // base arguments are being evaluated.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityChildGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom btName X makes the credit event name XEvent.
            SetEventInfo();
        }
    }

}
