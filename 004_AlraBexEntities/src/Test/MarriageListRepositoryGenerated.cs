using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Collections.Generic;

using System.CodeDom.Compiler;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using Microsoft.SqlServer.Server;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

// -- USING ENDS HERE -- //

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// A data access layer class for the AlraBex.Entities.MarriageList domain object.
    /// This class takes care of the CRUD actions for MarriageList, as well as the retrieval of collections of MarriageList based on simple criteria.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MarriageListRepositoryGenerated
    : EntityRepository<MarriageList>
    {
        // -- DEFINE PRIVATE CONSTANTS HERE -- //

        public const string PROC_INSERT = "dbo.MarriageListInsert";
        public const string PROC_UPDATE = "dbo.MarriageListUpdate";
        public const string PROC_DELETE = "dbo.MarriageListDelete";

    // -- CONSTRUCTOR GOES HERE -- //

        public MarriageListRepositoryGenerated(string databaseName)
        : base(databaseName)
        {
            // -- INITIALISE CLASS IN HERE -- //
        }
        
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }
        
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var names = new List<string>();

            // -- INCLUDE CODE FOR ADDITIONAL OBJECT NAMES HERE -- //
            
            return names;
        }
        
        void AddCommonParameters(DbCommand command, MarriageList entity, int mode)
        {
            if (mode == 2)  // Update
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            Database.AddInParameter(command, "ChurchName", DbType.String, GetDbValue(entity.ChurchName));
            Database.AddInParameter(command, "HusbandListMarriage", DbType.Int64, GetDbValue(entity.HusbandListMarriageId));
            Database.AddInParameter(command, "HusbandListNullableMarriage", DbType.Int64, GetDbValue(entity.HusbandListNullableMarriageId));
            Database.AddInParameter(command, "WifeListMarriage", DbType.Int64, GetDbValue(entity.WifeListMarriageId));
            Database.AddInParameter(command, "WifeListNullableMarriage", DbType.Int64, GetDbValue(entity.WifeListNullableMarriageId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

            // -- INCLUDE ANY ADDITIONAL INSERT PARAMETERS HERE -- //
        }

        protected override void AddInsertParameters(DbCommand command, MarriageList entity)
        {
            AddCommonParameters(command, entity, 1);
            
            // -- INCLUDE ANY ADDITIONAL INSERT PARAMETERS HERE -- //
        }
        
        protected override void AddUpdateParameters(DbCommand command, MarriageList entity)
        {
            AddCommonParameters(command, entity, 2);
            
            // -- INCLUDE ANY ADDITIONAL UPDATE PARAMETERS HERE -- //
        }
        
        protected override void AddDeleteParameters(DbCommand command, MarriageList entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

            // -- INCLUDE ANY ADDITIONAL DELETE PARAMETERS HERE -- //
        }
        
        protected override void OnBeforeInsert(MarriageList entity)
        {
            // -- INCLUDE ANY CUSTOM LOGIC HERE WHICH MUST EXECUTE BEFORE ROW INSERT -- //
        }
        
        protected override void OnBeforeUpdate(MarriageList entity)
        {
            // -- INCLUDE ANY CUSTOM LOGIC HERE WHICH MUST EXECUTE BEFORE ROW UPDATE -- //
        }
        
        protected override void InsertChildren(MarriageList entity)
        {
            // -- INCLUDE CUSTOM LOGIC HERE WHICH DEALS WITH RELATED TASKS TO INSERT DATA -- //
        }
        
        public override void UpdateChildrenReference(MarriageList entity)
        {
            base.UpdateChildrenReference(entity);
            
            // -- INCLUDE CUSTOM LOGIC HERE WHICH DEALS WITH UPDATING CHILD FROM CHILDREN COLLECTION -- //
        }
        
        protected override void UpdateChildren(MarriageList entity)
        {
            // -- INCLUDE CUSTOM LOGIC HERE WHICH DEALS WITH RELATED TASKS TO UPDATE DATA -- //
        }
        
        protected override void DeleteChildren(MarriageList entity)
        {
            // -- INCLUDE CUSTOM LOGIC HERE WHICH DEALS WITH RELATED TASKS TO DELETE DATA -- //
        }

        protected override InsertTable<MarriageList> CreateInsertTable()
        {
            return new MarriageListInsertTable();
        }

		protected override UpdateTable<MarriageList> CreateUpdateTable()
        {
            return new MarriageListUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
           return "[dbo].[MarriageListBulkCUD]";
        }
        
        /// <summary>
        /// Gets or creates a new MarriageList object based on a Id field
        /// </summary>
        public override MarriageList GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets or creates a new MarriageList object based on a Id field
        /// </summary>
        public override MarriageList GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets or creates a new MarriageList object based on a Id field
        /// </summary>
        public override MarriageList GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MarriageList returnObject;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnObject = GetCustom(parameters, "[dbo].[MarriageListGetById]", ignoreCaches, true);
            }
            else
            {
                returnObject = GetCustom(parameters, "[dbo].[MarriageListGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return returnObject;
        }
        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByHusbandListMarriage(long HusbandId)
        {
            return ByHusbandListMarriage(HusbandId, null, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByHusbandListMarriage(long HusbandId, bool? GetAuditFields)
        {
            return ByHusbandListMarriage(HusbandId, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListMarriage composite index
        /// </summary>
        public virtual EntityList<MarriageList> ByHusbandListMarriage(long HusbandId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HusbandId", DbType.Int64, GetDbValue(HusbandId));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByHusbandListMarriage]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByHusbandListMarriageWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListNullableMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByHusbandListNullableMarriage(long HusbandId)
        {
            return ByHusbandListNullableMarriage(HusbandId, null, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListNullableMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByHusbandListNullableMarriage(long HusbandId, bool? GetAuditFields)
        {
            return ByHusbandListNullableMarriage(HusbandId, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByHusbandListNullableMarriage composite index
        /// </summary>
        public virtual EntityList<MarriageList> ByHusbandListNullableMarriage(long HusbandId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HusbandId", DbType.Int64, GetDbValue(HusbandId));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByHusbandListNullableMarriage]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByHusbandListNullableMarriageWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByWifeListMarriage(long WifeId)
        {
            return ByWifeListMarriage(WifeId, null, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByWifeListMarriage(long WifeId, bool? GetAuditFields)
        {
            return ByWifeListMarriage(WifeId, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListMarriage composite index
        /// </summary>
        public virtual EntityList<MarriageList> ByWifeListMarriage(long WifeId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WifeId", DbType.Int64, GetDbValue(WifeId));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByWifeListMarriage]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByWifeListMarriageWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListNullableMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByWifeListNullableMarriage(long WifeId)
        {
            return ByWifeListNullableMarriage(WifeId, null, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListNullableMarriage composite index
        /// </summary>
       public virtual EntityList<MarriageList> ByWifeListNullableMarriage(long WifeId, bool? GetAuditFields)
        {
            return ByWifeListNullableMarriage(WifeId, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the ByWifeListNullableMarriage composite index
        /// </summary>
        public virtual EntityList<MarriageList> ByWifeListNullableMarriage(long WifeId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WifeId", DbType.Int64, GetDbValue(WifeId));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByWifeListNullableMarriage]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListByWifeListNullableMarriageWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        /// <summary>
        /// Returns a collection of MarriageList objects based on the GetAll composite index
        /// </summary>
        public virtual EntityList<MarriageList> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the GetAll composite index
        /// </summary>
        public virtual EntityList<MarriageList> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection of MarriageList objects based on the GetAll composite index
        /// </summary>
        public virtual EntityList<MarriageList> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList("[dbo].[MarriageListGetAll]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList("[dbo].[MarriageListGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        /// <summary>
        /// Returns a collection Of MarriageList objects from a list of database IDs
        /// </summary>
        public virtual EntityList<MarriageList> BulkLoad(EntityIdListDataRecord MarriageListIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(MarriageListIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Returns a collection Of MarriageList objects from a list of database IDs
        /// </summary>
        public virtual EntityList<MarriageList> BulkLoad(EntityIdListDataRecord MarriageListIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MarriageListIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a collection Of MarriageList objects from a list of database IDs
        /// </summary>
        public virtual EntityList<MarriageList> BulkLoad(EntityIdListDataRecord MarriageListIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MarriageList> returnList;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MarriageListIds", DbType.Object, GetDbValue(MarriageListIds));

            if (MarriageListIds == null)
            {
                // If the ID array is null, pass null directly as the param instead of using the GetDbValue method
                parameters.Last().Value = null;
            }

            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MarriageListBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }

            return returnList;
        }
        
    } // End of MarriageListRepositoryGenerated abstract class
} // End of namespace
