/*
 * Extends the generated get-all transaction for AggregationAttributesEntity and adds three ways to
 * build it. Its input carries an optional GetAuditFields flag, and its output holds a CustomList
 * of AggregationAttributesEntity in QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AggregationAttributesEntityGetAllBusinessTransactionGenerated
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransaction : AggregationAttributesEntityGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationAttributesEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the base constructor has finished, so event info is set on a fully built
            // base object.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AggregationAttributesEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the parent's application, session and process info so this transaction runs
            // in the same context; a null parent throws NullReferenceException before this body
            // runs.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AggregationAttributesEntityGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Here the caller supplies the transaction name and billable flag, which pass
            // unchanged to the base.
            SetEventInfo();
        }
    }

}
