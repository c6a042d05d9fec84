/*
 * Builds the generated get-by-id transaction for AllAttributesEntity. Set Input, with Id and an
 * optional GetAuditFields, before execution, because ExecuteInternal dereferences it. The
 * repository's GetById result goes into a newly created Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AllAttributesEntityGetByIdBusinessTransactionGenerated
    /// </summary>
    public class AllAttributesEntityGetByIdBusinessTransaction : AllAttributesEntityGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base has applied the name AlraBex.Test.AllAttributesEntityGetById and billable
            // false; SetEventInfo runs once more here.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AllAttributesEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs under the parent's application, session and process info, with the default name
            // and billing.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Credit events use this name plus "Event", so a name Z gives ZEvent.
            SetEventInfo();
        }
    }

}
