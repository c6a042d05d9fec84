using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;

// ReSharper disable once CheckNamespace
namespace AlraBex.Entities.Test
{

    #region Repository

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DummyRecursiveObjectRepositoryGenerated : EntityRepository<DummyRecursiveObject>
    {
        // constant procedure names
        public const string PROC_INSERT = "dbo.DummyRecursiveObjectInsert";
        public const string PROC_UPDATE = "dbo.DummyRecursiveObjectUpdate";
        public const string PROC_DELETE = "dbo.DummyRecursiveObjectDelete";

        public DummyRecursiveObjectRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> names = new List<string> {
                
            };
            return names;
        }

        void AddCommonParameters(DbCommand command, DummyRecursiveObject entity, int mode)
        {
            if (mode == (int)SaveMode.Update) {
Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
Database.AddInParameter(command, "Label", DbType.String, GetDbValue(entity.Label));
Database.AddInParameter(command, "DummyRecursiveObjectChildren", DbType.Int64, GetDbValue(entity.DummyRecursiveObjectChildrenId));
Database.AddInParameter(command, "DummyRecursiveList", DbType.Int64, GetDbValue(entity.DummyRecursiveListId));
Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, DummyRecursiveObject entity)
        {
            AddCommonParameters(command, entity, (int)SaveMode.Insert);
        }

        protected override void AddUpdateParameters(DbCommand command, DummyRecursiveObject entity)
        {
            AddCommonParameters(command, entity, (int)SaveMode.Update);
        }

        protected override void AddDeleteParameters(DbCommand command, DummyRecursiveObject entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(DummyRecursiveObject entity)
        {
        }

        protected override void OnBeforeUpdate(DummyRecursiveObject entity)
        {
        }

        protected override void InsertChildren(DummyRecursiveObject entity)
        {
			if (entity.ChildrenFilled) {
				DummyRecursiveObject.Repository.Save(entity.Children);
			}
        }

        public override void UpdateChildrenReference(DummyRecursiveObject entity)
        {
			base.UpdateChildrenReference(entity);
            if (entity.ChildrenFilled) {
				foreach (var child in entity.Children) {
					child.DummyRecursiveObjectChildrenId = entity.Id;
				}
			}
        }

        protected override void UpdateChildren(DummyRecursiveObject entity)
        {
			if (entity.ChildrenFilled || entity.ChildrenRemovedIdsFilled) {
				DummyRecursiveObject.Repository.Save(entity.Children);
			}
        }

        protected override void DeleteChildren(DummyRecursiveObject entity)
        {
			if (entity != null && entity.Children != null && entity.Children.Count > 0) {
				entity.Children.Clear();
				DummyRecursiveObject.Repository.Save(entity.Children);
			}
        }

        protected override InsertTable<DummyRecursiveObject> CreateInsertTable()
        {
            return new DummyRecursiveObjectInsertTable();
        }

        protected override UpdateTable<DummyRecursiveObject> CreateUpdateTable()
        {
            return new DummyRecursiveObjectUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[DummyRecursiveObjectBulkCUD]";
        }

        public override DummyRecursiveObject GetById (long Id)
        {
            return GetById(Id, default(bool?));
        }

        public override DummyRecursiveObject GetById (long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override DummyRecursiveObject GetById (long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            DummyRecursiveObject entity;
            var parameters = new RepositoryParameterCollection {
                
			    { "Id", DbType.Int64, GetDbValue(Id) }
            };
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entity = GetCustom(parameters, "[dbo].[DummyRecursiveObjectGetById]", ignoreCaches, true);    
            } else {
                entity = GetCustom(parameters, "[dbo].[DummyRecursiveObjectGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveObjectChildren(long DummyRecursiveObjectId)
        {
            return ByDummyRecursiveObjectChildren(DummyRecursiveObjectId, default(bool?));
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveObjectChildren(long DummyRecursiveObjectId, bool? GetAuditFields)
        {
            return ByDummyRecursiveObjectChildren(DummyRecursiveObjectId, GetAuditFields, false);
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveObjectChildren(long DummyRecursiveObjectId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DummyRecursiveObject> entity;
            var parameters = new RepositoryParameterCollection {
               
                { "DummyRecursiveObjectId", DbType.Int64, GetDbValue(DummyRecursiveObjectId) }
            };
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectByDummyRecursiveObjectChildren]", ignoreCaches, true);    
            } else {
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectByDummyRecursiveObjectChildrenWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entity;
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveList(long DummyId)
        {
            return ByDummyRecursiveList(DummyId, default(bool?));
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveList(long DummyId, bool? GetAuditFields)
        {
            return ByDummyRecursiveList(DummyId, GetAuditFields, false);
        }

        public virtual EntityList<DummyRecursiveObject> ByDummyRecursiveList(long DummyId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DummyRecursiveObject> entity;
            var parameters = new RepositoryParameterCollection {
               
                { "DummyId", DbType.Int64, GetDbValue(DummyId) }
            };
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectByDummyRecursiveList]", ignoreCaches, true);    
            } else {
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectByDummyRecursiveListWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entity;
        }

        public virtual EntityList<DummyRecursiveObject> GetAll()
        {
            return GetAll(default(bool?), false);
        }

        public virtual EntityList<DummyRecursiveObject> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<DummyRecursiveObject> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DummyRecursiveObject> entity;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entity = GetCustomList("[dbo].[DummyRecursiveObjectGetAll]", ignoreCaches, true);    
            } else {
                entity = GetCustomList("[dbo].[DummyRecursiveObjectGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        public virtual EntityList<DummyRecursiveObject> BulkLoad (EntityIdListDataRecord DummyRecursiveObjectIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(DummyRecursiveObjectIds, StartIdx, EndIdx, default(bool?));
        }

        public virtual EntityList<DummyRecursiveObject> BulkLoad (EntityIdListDataRecord DummyRecursiveObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(DummyRecursiveObjectIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<DummyRecursiveObject> BulkLoad (EntityIdListDataRecord DummyRecursiveObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DummyRecursiveObject> entity;
            var parameters = new RepositoryParameterCollection {
                { "DummyRecursiveObjectIds", DbType.Object, GetDbValue(DummyRecursiveObjectIds) }
            };
            if (DummyRecursiveObjectIds == null) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? long.MaxValue : EndIdx));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectBulkLoad]", ignoreCaches, true);    
            } else {
                entity = GetCustomList(parameters, "[dbo].[DummyRecursiveObjectBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entity;
        }
    }

    public class DummyRecursiveObjectRepository : DummyRecursiveObjectRepositoryGenerated
    {
        public DummyRecursiveObjectRepository(string databaseName) : base(databaseName)
        {
        }
    }

    #endregion // close of Repository

    #region InsertTable

    public class DummyRecursiveObjectInsertTable : InsertTable<DummyRecursiveObject>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, IEnumerable
    {
        public DummyRecursiveObjectInsertTable()
        {
        }

        public DummyRecursiveObjectInsertTable(IEnumerable<DummyRecursiveObject> list) : base(list)
        {
        }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var row = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new Microsoft.SqlServer.Server.SqlMetaData("Label", SqlDbType.NVarChar, 200),
                new Microsoft.SqlServer.Server.SqlMetaData("DummyRecursiveObjectChildren", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("DummyRecursiveList", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int)
                );
            foreach (var item in this) {
                if (item.Name != null) row.SetString(0, item.Name); else row.SetDBNull(0);
                if (item.Label != null) row.SetString(1, item.Label); else row.SetDBNull(1);
                if (item.DummyRecursiveObjectChildrenId != null) {
                    row.SetInt64(2, (long)item.DummyRecursiveObjectChildrenId);
                } else {
                    row.SetDBNull(2);
                }
                if (item.DummyRecursiveListId != null) {
                    row.SetInt64(3, (long)item.DummyRecursiveListId);
                } else {
                    row.SetDBNull(3);
                }
                row.SetInt32(4, item.PersistOrder);

                item.PrepareDataRecord(row);
                yield return row;
            }
        }
    }

    #endregion // close of InsertTable

    #region UpdateTable

    public class DummyRecursiveObjectUpdateTable : UpdateTable<DummyRecursiveObject>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, IEnumerable
    {
        private int counter = 0;
        public DummyRecursiveObjectUpdateTable()
        {
        }

        public DummyRecursiveObjectUpdateTable(IEnumerable<DummyRecursiveObject> list) : base(list)
        {
        }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var row = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new Microsoft.SqlServer.Server.SqlMetaData("Label", SqlDbType.NVarChar, 200),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("DummyRecursiveObjectChildren", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("DummyRecursiveList", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int)
                );
            counter = 0;
            foreach (var item in this) {
                if (item.Name != null) row.SetString(0, item.Name); else row.SetDBNull(0);
                if (item.Label != null) row.SetString(1, item.Label); else row.SetDBNull(1);
                row.SetInt64(2, item.Id);
                if (item.DummyRecursiveObjectChildrenId != null) {
                    row.SetInt64(3, (long)item.DummyRecursiveObjectChildrenId);
                } else {
                    row.SetDBNull(3);
                }
                if (item.DummyRecursiveListId != null) {
                    row.SetInt64(4, (long)item.DummyRecursiveListId);
                } else {
                    row.SetDBNull(4);
                }
                row.SetInt32(5, item.VersionNumber);
                row.SetInt32(6, counter);
                counter++;

                item.PrepareDataRecord(row);
                yield return row;
            }
        }
    }

    #endregion // close of UpdateTable

    #region DeleteTable

    public class DummyRecursiveObjectDeleteTable : DeleteTable
    {
        public DummyRecursiveObjectDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
    #endregion // close of DeleteTable

}
