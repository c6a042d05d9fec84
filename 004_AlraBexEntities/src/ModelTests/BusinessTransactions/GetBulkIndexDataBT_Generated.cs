/*
 * Defines the IndexEntity version of the shared bulk index data transaction. The generic base
 * class drives the work and calls the overrides here for the fixed object type, package, scope and
 * global search visibility, and for loading entities by id. Only constructors are added by the
 * partial concrete class.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    
    
    /// <summary>
    /// No summary for BusinessTransaction "IndexEntityGetBulkIndexData".
    /// </summary>
    public class IndexEntityGetBulkIndexDataBusinessTransactionGenerated : Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<IndexEntity>
    {
        
        /// <summary>
        /// The default name is "AlraBex.ModelTests.IndexEntityGetBulkIndexData" and the
        /// transaction is not billable.
        /// </summary>
        public IndexEntityGetBulkIndexDataBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base("AlraBex.ModelTests.IndexEntityGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            // The concrete constructors call SetEventInfo again after this one.
            this.SetEventInfo();
        }
        
        public IndexEntityGetBulkIndexDataBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Along with GetPackage and GetScope, returns a fixed string that the base class reads;
        /// here the object type and the scope are the same text, "IndexEntity".
        /// </summary>
        protected override string GetObjectType()
        {
            return "IndexEntity";
        }
        
        protected override string GetPackage()
        {
            return "ModelTests";
        }
        
        protected override string GetScope()
        {
            return "IndexEntity";
        }
        
        /// <summary>
        /// Returns NoneGlobalSearch for every call; the base class decides what that setting
        /// changes.
        /// </summary>
        protected override Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.NoneGlobalSearch;
        }
        
        /// <summary>
        /// Builds an EntityIdListDataRecord from Input.Ids, which comes from the base class, and
        /// passes it to the IndexEntity repository GetByIds with true as the second argument.
        /// </summary>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(Fenlalio.CommonLibrary.Collections.CustomList<long> customList)
        {
            return AlraBex.Entities.ModelTests.IndexEntityGenerated.Repository.GetByIds(new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(this.Input.Ids), true);
        }
    }
    
    /// <summary> No summary for BusinessTransaction "IndexEntityGetBulkIndexData". </summary>
    public partial class IndexEntityGetBulkIndexDataBusinessTransaction : IndexEntityGetBulkIndexDataBusinessTransactionGenerated
    {
        public IndexEntityGetBulkIndexDataBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Uses the parent's application, session and process info with the default name and a
        /// false billable flag.
        /// </summary>
        public IndexEntityGetBulkIndexDataBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public IndexEntityGetBulkIndexDataBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
#pragma warning restore 1591
