/*
 * Builds the generated get-by-id transaction for AggregationAttributesEntity. Callers set Input.Id
 * and, if wanted, Input.GetAuditFields before execution, because ExecuteInternal dereferences
 * Input. ExecuteInternal then puts the repository's GetById result into a new Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AggregationAttributesEntityGetByIdBusinessTransactionGenerated
    /// </summary>
    public class AggregationAttributesEntityGetByIdBusinessTransaction : AggregationAttributesEntityGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationAttributesEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base has already named this transaction
            // AlraBex.Test.AggregationAttributesEntityGetById and made it non-billable;
            // SetEventInfo runs again once base construction is complete.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AggregationAttributesEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the parent's application, session and process info, but keeps the fixed name
            // and the non-billable flag of the first base constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationAttributesEntityGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // CreditQueueManagement appends "Event" to this name, so a btName of X gives an event
            // name of XEvent.
            SetEventInfo();
        }
    }

}
