/*
 * Builds the generated get-by-id transaction for AllAttributesEntityChild. Before execution,
 * callers fill Input with an Id and an optional GetAuditFields. ExecuteInternal then assigns a new
 * Output whose QueryResult is the repository's GetById result.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AllAttributesEntityChildGetByIdBusinessTransactionGenerated
    /// </summary>
    public class AllAttributesEntityChildGetByIdBusinessTransaction : AllAttributesEntityChildGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityChildGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base names the transaction AlraBex.Test.AllAttributesEntityChildGetById and
            // makes it non-billable; event info is then set here.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AllAttributesEntityChildGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Uses the parent's application, session and process info with the default name and
            // billing.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityChildGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The given name is reused by CreditQueueManagement, for example Y gives the event
            // name YEvent.
            SetEventInfo();
        }
    }

}
