/*
 * Builds the generated get-by-id transaction for AggregationEntity. Set Input, with Id and
 * optionally GetAuditFields, before execution. ExecuteInternal replaces Output each run and stores
 * the repository's GetById result in QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AggregationEntityGetByIdBusinessTransactionGenerated
    /// </summary>
    public class AggregationEntityGetByIdBusinessTransaction : AggregationEntityGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base passes the fixed name AlraBex.Test.AggregationEntityGetById and billable
            // false; this call follows it.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AggregationEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs in the parent's application, session and process context, with the default name
            // and non-billable flag.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationEntityGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Name and billable flag come from the caller; the credit event name becomes that name
            // plus "Event".
            SetEventInfo();
        }
    }

}
