/*
 * Supplies the Emp-specific hooks of the generic BaseGetBulkIndexDataBusinessTransaction<Emp>. The
 * object type and the scope are both Emp, the package is Sybetec, and global index search
 * visibility is OnlyLoggedCompany. It also provides a loader that reads Emp entities by id from
 * the Emp repository.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using System.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<Emp>
    {
        #region constructors
        
		/// <summary>
		/// Uses the fixed transaction name and false for billable; the overload below takes both
		/// values from the caller instead.
		/// </summary>
		public EmpGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.EmpGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public EmpGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion

        protected override String GetObjectType()
        {
			return "Emp";
        }

        protected override String GetPackage()
        {
			return "Sybetec";
        }
        
        protected override String GetScope()
        {
			return "Emp";
        }
        
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
			return GlobalIndexSearchVisibilityTypeEnum.OnlyLoggedCompany;
        }
        
		
        /// <summary>
        /// Reads the ids from base.Input.Ids and wraps them in an EntityIdListDataRecord, so Input
        /// must be set before this is called. The true flag goes to GetByIds unchanged, and the
        /// result is returned as a plain IEnumerable.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return EmpGenerated.Repository.GetByIds(new EntityIdListDataRecord(base.Input.Ids), true);
        }
    }
}
