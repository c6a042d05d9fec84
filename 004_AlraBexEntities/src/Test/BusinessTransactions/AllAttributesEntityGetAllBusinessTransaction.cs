/*
 * Builds the generated get-all transaction for AllAttributesEntity. Input must be assigned before
 * execution, because ExecuteInternal reads Input.GetAuditFields. The repository's GetAll list ends
 * up in a fresh Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction, inherits from AllAttributesEntityGetAllBusinessTransactionGenerated
    /// </summary>
    public class AllAttributesEntityGetAllBusinessTransaction : AllAttributesEntityGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base has fixed the name AlraBex.Test.AllAttributesEntityGetAll and billable
            // false; this call comes after.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>        
        public AllAttributesEntityGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Shares the parent's context; passing null throws NullReferenceException before this
            // body is reached.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with info
        /// </summary>        
        public AllAttributesEntityGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller sets the name and billing, and the credit event name becomes that name
            // plus "Event".
            SetEventInfo();
        }
    }

}
