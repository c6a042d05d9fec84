/*
 * Concrete bulk-index-data transaction for Emp. The three-argument and parent-based constructors
 * reach the generated base, which fixes the name AlraBex.Sybetec.EmpGetBulkIndexData and a
 * non-billable flag. The five-argument form passes the caller's name and flag through instead.
 * SetEventInfo runs in the base constructor and runs again here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetBulkIndexDataBusinessTransaction : EmpGetBulkIndexDataBusinessTransactionGenerated
    {
		public EmpGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes only the parent's three context objects, so the child always gets the fixed name
        /// and the non-billable flag.
        /// </summary>
        public EmpGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public EmpGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
