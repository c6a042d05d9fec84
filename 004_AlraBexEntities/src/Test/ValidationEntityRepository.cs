using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ValidationEntityRepositoryGenerated : EntityRepository<ValidationEntity>
    {
        public const string PROC_INSERT = "dbo.ValidationEntityInsert";
        public const string PROC_UPDATE = "dbo.ValidationEntityUpdate";
        public const string PROC_DELETE = "dbo.ValidationEntityDelete";

        public ValidationEntityRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }

        protected override string InsertProc => PROC_INSERT;
        protected override string UpdateProc => PROC_UPDATE;
        protected override string DeleteProc => PROC_DELETE;

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> returnValue = new List<string>();
            return returnValue;
        }
        private void AddCommonParameters(DbCommand command, ValidationEntity entity, int mode)
        {
            if(mode == 2)
            {
                Database.AddInParameter((DbCommand)command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter((DbCommand)command, "TextAtt1", DbType.String, GetDbValue(entity.TextAtt1));
            Database.AddInParameter((DbCommand)command, "TextAtt2", DbType.String, GetDbValue(entity.TextAtt2));
            Database.AddInParameter((DbCommand)command, "TextAtt3", DbType.String, GetDbValue(entity.TextAtt3));
            Database.AddInParameter((DbCommand)command, "TextAtt4", DbType.String, GetDbValue(entity.TextAtt4));
            Database.AddInParameter((DbCommand)command, "TextAtt5", DbType.String, GetDbValue(entity.TextAtt5));
            Database.AddInParameter((DbCommand)command, "Num1", DbType.Int32, GetDbValue(entity.Num1));
            Database.AddInParameter((DbCommand)command, "Num2", DbType.Int32, GetDbValue(entity.Num2));
            Database.AddInParameter((DbCommand)command, "Num3", DbType.Int32, GetDbValue(entity.Num3));
            Database.AddInParameter((DbCommand)command, "Num4", DbType.Int32, GetDbValue(entity.Num4));
            Database.AddInParameter((DbCommand)command, "Num5", DbType.Int32, GetDbValue(entity.Num5));
            Database.AddInParameter((DbCommand)command, "Num6", DbType.Int32, GetDbValue(entity.Num6));
            Database.AddInParameter((DbCommand)command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

        }

        protected override void AddInsertParameters(DbCommand command, ValidationEntity entity)
        {
            AddCommonParameters(command, entity, 1);
            
        }
        protected override void AddUpdateParameters(DbCommand command, ValidationEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(DbCommand command, ValidationEntity entity)
        {
            Database.AddInParameter((DbCommand)command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        protected override void OnBeforeInsert(ValidationEntity entity)
        {
        }
        protected override void OnBeforeUpdate(ValidationEntity entity)
        {
        }
        protected override void InsertChildren(ValidationEntity entity)
        {
        }
        public override void UpdateChildrenReference(ValidationEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }
        protected override void UpdateChildren(ValidationEntity entity)
        {
        }
        protected override void DeleteChildren(ValidationEntity entity)
        {
        }
        protected override InsertTable<ValidationEntity> CreateInsertTable()
        {
            return new ValidationEntityInsertTable();
        }

        protected override UpdateTable<ValidationEntity> CreateUpdateTable()
        {
            return new ValidationEntityUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ValidationEntityBulkCUD]";
        }

        public override ValidationEntity GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        public override ValidationEntity GetById(Int64 Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override ValidationEntity GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            ValidationEntity returnValue;
            RepositoryParameterCollection storedProcParameters = new RepositoryParameterCollection();
            storedProcParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnValue = GetCustom(storedProcParameters, "[dbo].[ValidationEntityGetById]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustom(storedProcParameters, "[dbo].[ValidationEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return returnValue;
        }

        public virtual EntityList<ValidationEntity> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<ValidationEntity> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<ValidationEntity> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<ValidationEntity> returnValue;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnValue = GetCustomList("[dbo].[ValidationEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList("[dbo].[ValidationEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return returnValue;
        }

        public virtual EntityList<ValidationEntity> BulkLoad(EntityIdListDataRecord ValidationEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
        {
            return BulkLoad(ValidationEntityIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<ValidationEntity> BulkLoad(EntityIdListDataRecord ValidationEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields)
        {
            return BulkLoad(ValidationEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<ValidationEntity> BulkLoad(EntityIdListDataRecord ValidationEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<ValidationEntity> returnValue;
            RepositoryParameterCollection storedProcParameters = new RepositoryParameterCollection();
            storedProcParameters.AddInParameter("ValidationEntityIds", DbType.Object, GetDbValue(ValidationEntityIds));
            if (ValidationEntityIds == null)
            {
                storedProcParameters.Last().Value = null;
            }
            storedProcParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue? StartIdx : 1));
            storedProcParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnValue = GetCustomList(storedProcParameters, "[dbo].[ValidationEntityBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                returnValue = GetCustomList(storedProcParameters, "[dbo].[ValidationEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return returnValue;
        }
    }

    public class ValidationEntityRepository : ValidationEntityRepositoryGenerated
    {
        public ValidationEntityRepository(string databaseName) : base(databaseName) { }
    }
}
