/*
 * Concrete bulk index data transaction for SimpleEntity. Its constructors forward to the generated
 * base, which supplies the object type, package, scope, visibility and entity loading. Each
 * constructor then calls SetEventInfo again after the base constructor has called it.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetBulkIndexDataBusinessTransaction : SimpleEntityGetBulkIndexDataBusinessTransactionGenerated
    {
        public SimpleEntityGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from the parent. The base then applies the
        /// name AlraBex.ModelTests.SimpleEntityGetBulkIndexData with isBillable false.
        /// </summary>
        public SimpleEntityGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleEntityGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
