/*
 * Specialises the generic bulk index data transaction for SimpleEntity. It supplies the
 * identifying strings "SimpleEntity" and "ModelTests", a visibility value, and a loader that
 * fetches entities through SimpleEntityGenerated.Repository.GetByIds. Unlike the other generated
 * transactions here, it is not abstract. It declares no Input or Output of its own, so the Input
 * read by the loader comes from BaseGetBulkIndexDataBusinessTransaction<SimpleEntity>.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<SimpleEntity>
    {
        public SimpleEntityGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base("AlraBex.ModelTests.SimpleEntityGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleEntityGetBulkIndexDataBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        protected override string GetObjectType()
        {
            // Object type and scope both return "SimpleEntity"; editing only one makes them
            // differ.
            return "SimpleEntity";
        }
        
        protected override string GetPackage()
        {
            return "ModelTests";
        }

        protected override string GetScope()
        {
            return "SimpleEntity";
        }

        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            // The default of an enum is its zero value, so this returns whichever member has
            // underlying value 0.
            return default(GlobalIndexSearchVisibilityTypeEnum);
        }

        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            // Wraps Input.Ids in an EntityIdListDataRecord and passes true as the repository's
            // second argument.
            return SimpleEntityGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }
    }
}
