namespace AlraBex.Entities.Test
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Entities;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Microsoft.SqlServer.Server;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.Collections;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PrimitiveAttributesEntityRepositoryGenerated : EntityRepository<PrimitiveAttributesEntity>
	{
        public const string PROC_INSERT = "dbo.PrimitiveAttributesEntityInsert";
        public const string PROC_UPDATE = "dbo.PrimitiveAttributesEntityUpdate";
        public const string PROC_DELETE = "dbo.PrimitiveAttributesEntityDelete";

        public PrimitiveAttributesEntityRepositoryGenerated(string databaseName) : base(databaseName)
        {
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
            List<string> references = new List<string>();
        
            return references;
        }

        private void AddCommonParameters(DbCommand command, PrimitiveAttributesEntity entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            
            Database.AddInParameter(command, "BinaryAtt", DbType.Binary, GetDbValue(entity.BinaryAtt));
            Database.AddInParameter(command, "BinaryNullableAtt", DbType.Binary, GetDbValue(entity.BinaryNullableAtt));
            Database.AddInParameter(command, "BooleanAtt", DbType.Boolean, GetDbValue(entity.BooleanAtt));
            Database.AddInParameter(command, "BooleanNullableAtt", DbType.Boolean, GetDbValue(entity.BooleanNullableAtt));
            Database.AddInParameter(command, "DateTimeAtt", DbType.DateTime2, GetDbValue(entity.DateTimeAtt));
            Database.AddInParameter(command, "DateTimeNullableAtt", DbType.DateTime2, GetDbValue(entity.DateTimeNullableAtt));
            Database.AddInParameter(command, "EnumAtt", DbType.Int32, GetDbValue(entity.EnumAtt));
            Database.AddInParameter(command, "EnumNullableAtt", DbType.Int32, GetDbValue(entity.EnumNullableAtt));
            Database.AddInParameter(command, "GuidAtt", DbType.Guid, GetDbValue(entity.GuidAtt));
            Database.AddInParameter(command, "GuidNullableAtt", DbType.Guid, GetDbValue(entity.GuidNullableAtt));
            Database.AddInParameter(command, "LongTextAtt", DbType.String, GetDbValue(entity.LongTextAtt));
            Database.AddInParameter(command, "LongTextNullableAtt", DbType.String, GetDbValue(entity.LongTextNullableAtt));
            Database.AddInParameter(command, "ShortAtt", DbType.Int16, GetDbValue(entity.ShortAtt));
            Database.AddInParameter(command, "ShortNullableAtt", DbType.Int16, GetDbValue(entity.ShortNullableAtt));
            Database.AddInParameter(command, "IntAtt", DbType.Int32, GetDbValue(entity.IntAtt));
            Database.AddInParameter(command, "IntNullableAtt", DbType.Int32, GetDbValue(entity.IntNullableAtt));
            Database.AddInParameter(command, "LongAtt", DbType.Int64, GetDbValue(entity.LongAtt));
            Database.AddInParameter(command, "LongNullableAtt", DbType.Int64, GetDbValue(entity.LongNullableAtt));
            Database.AddInParameter(command, "DoubleAtt", DbType.Double, GetDbValue(entity.DoubleAtt));
            Database.AddInParameter(command, "DoubleNullableAtt", DbType.Double, GetDbValue(entity.DoubleNullableAtt));
            Database.AddInParameter(command, "SingleAtt", DbType.Single, GetDbValue(entity.SingleAtt));
            Database.AddInParameter(command, "SingleNullableAtt", DbType.Single, GetDbValue(entity.SingleNullableAtt));
            Database.AddInParameter(command, "DecimalAtt", DbType.Decimal, GetDbValue(entity.DecimalAtt));
            Database.AddInParameter(command, "DecimalNullableAtt", DbType.Decimal, GetDbValue(entity.DecimalNullableAtt));
            Database.AddInParameter(command, "TextAtt", DbType.String, GetDbValue(entity.TextAtt));
            Database.AddInParameter(command, "TextNullableAtt", DbType.String, GetDbValue(entity.TextNullableAtt));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, PrimitiveAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 1);
        }
    
        protected override void AddUpdateParameters(DbCommand command, PrimitiveAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, PrimitiveAttributesEntity entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
    
        protected override void OnBeforeInsert(PrimitiveAttributesEntity entity)
        {
        }

        protected override void OnBeforeUpdate(PrimitiveAttributesEntity entity)
        {
        }
    
        protected override void InsertChildren(PrimitiveAttributesEntity entity)
        {
        }

        public override void UpdateChildrenReference(PrimitiveAttributesEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(PrimitiveAttributesEntity entity)
        {
        }

        protected override void DeleteChildren(PrimitiveAttributesEntity entity)
        {
        }

        protected override InsertTable<PrimitiveAttributesEntity> CreateInsertTable()
        {
            return new PrimitiveAttributesEntityInsertTable();
        }

        protected override UpdateTable<PrimitiveAttributesEntity> CreateUpdateTable()
        {
            return new PrimitiveAttributesEntityUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[PrimitiveAttributesEntityBulkCUD]";
        }

        #region
        public override PrimitiveAttributesEntity GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override PrimitiveAttributesEntity GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id ,GetAuditFields, false);
        }

        public override PrimitiveAttributesEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            PrimitiveAttributesEntity returnObject;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                returnObject = GetCustom(parameters, "[dbo].[PrimitiveAttributesEntityGetById]", ignoreCaches, true);
            }
            else
            {
                returnObject = GetCustom(parameters, "[dbo].[PrimitiveAttributesEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return returnObject;
        }
        #endregion
    
        #region
        public virtual EntityList<PrimitiveAttributesEntity> GetAll()
        {
            return this.GetAll(null);
        }

        public virtual EntityList<PrimitiveAttributesEntity> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields,false);
        }

        public virtual EntityList<PrimitiveAttributesEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PrimitiveAttributesEntity> returnList;
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                returnList = GetCustomList("[dbo].[PrimitiveAttributesEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList("[dbo].[PrimitiveAttributesEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
        }
        #endregion

        #region
        public virtual EntityList<PrimitiveAttributesEntity> BulkLoad(EntityIdListDataRecord PrimitiveAttributesEntityIds, long? StartIdx, long? EndIdx)
        {
            return this.BulkLoad(PrimitiveAttributesEntityIds, StartIdx, EndIdx, null);
        }

        public virtual EntityList<PrimitiveAttributesEntity> BulkLoad(EntityIdListDataRecord PrimitiveAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(PrimitiveAttributesEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<PrimitiveAttributesEntity> BulkLoad(EntityIdListDataRecord PrimitiveAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PrimitiveAttributesEntity> returnList;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PrimitiveAttributesEntityIds", DbType.Object, GetDbValue(PrimitiveAttributesEntityIds));
            if (PrimitiveAttributesEntityIds == null)
	        {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                returnList = GetCustomList(parameters, "[dbo].[PrimitiveAttributesEntityBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[PrimitiveAttributesEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
        }
        #endregion

    }

	public class PrimitiveAttributesEntityRepository : PrimitiveAttributesEntityRepositoryGenerated
	{
        public PrimitiveAttributesEntityRepository(string databaseName) : base(databaseName)
        {
        }
	}

    public class PrimitiveAttributesEntityInsertTable : InsertTable<PrimitiveAttributesEntity>, IEnumerable<SqlDataRecord>
    {
        public PrimitiveAttributesEntityInsertTable()
            : base()
        { }

        public PrimitiveAttributesEntityInsertTable(IEnumerable<PrimitiveAttributesEntity> list)
            : base(list)
        { }
      
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord dr = new SqlDataRecord(
                new SqlMetaData("BinaryAtt", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("BinaryNullableAtt", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("BooleanAtt", SqlDbType.Bit),
                new SqlMetaData("BooleanNullableAtt", SqlDbType.Bit),
                new SqlMetaData("DateTimeAtt", SqlDbType.DateTime2),
                new SqlMetaData("DateTimeNullableAtt", SqlDbType.DateTime2),
                new SqlMetaData("EnumAtt", SqlDbType.Int),
                new SqlMetaData("EnumNullableAtt", SqlDbType.Int),
                new SqlMetaData("GuidAtt", SqlDbType.UniqueIdentifier),
                new SqlMetaData("GuidNullableAtt", SqlDbType.UniqueIdentifier),
                new SqlMetaData("LongTextAtt", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("LongTextNullableAtt", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("ShortAtt", SqlDbType.SmallInt),
                new SqlMetaData("ShortNullableAtt", SqlDbType.SmallInt),
                new SqlMetaData("IntAtt", SqlDbType.Int),
                new SqlMetaData("IntNullableAtt", SqlDbType.Int),
                new SqlMetaData("LongAtt", SqlDbType.BigInt),
                new SqlMetaData("LongNullableAtt", SqlDbType.BigInt),
                new SqlMetaData("DoubleAtt", SqlDbType.Float),
                new SqlMetaData("DoubleNullableAtt", SqlDbType.Float),
                new SqlMetaData("SingleAtt", SqlDbType.Real),
                new SqlMetaData("SingleNullableAtt", SqlDbType.Real),
                new SqlMetaData("DecimalAtt", SqlDbType.Decimal, 24, 6),
                new SqlMetaData("DecimalNullableAtt", SqlDbType.Decimal, 24, 6),
                new SqlMetaData("TextAtt", SqlDbType.NVarChar, 100),
                new SqlMetaData("TextNullableAtt", SqlDbType.NVarChar, 100),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
                );

          foreach (PrimitiveAttributesEntity entityInList in (List<PrimitiveAttributesEntity>)this)
          {
                dr.SetBytes(0, 0, entityInList.BinaryAtt, 0, entityInList.BinaryAtt.Length);
                if (entityInList.BinaryNullableAtt != null)
                {
                    dr.SetBytes(1, 0, entityInList.BinaryNullableAtt, 0, entityInList.BinaryNullableAtt.Length);
                }
                else
                {
                    dr.SetDBNull(1);
                }
                dr.SetBoolean(2, entityInList.BooleanAtt);
                if (entityInList.BooleanNullableAtt.HasValue)
                {
                    dr.SetBoolean(3, entityInList.BooleanNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(3);
                }
                dr.SetDateTime(4, entityInList.DateTimeAtt);
                if (entityInList.DateTimeNullableAtt.HasValue)
                {
                    dr.SetDateTime(5, entityInList.DateTimeNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(5);
                }
                dr.SetInt32(6, (int)entityInList.EnumAtt);
                if (entityInList.EnumNullableAtt.HasValue)
                {
                    dr.SetInt32(7, (int)entityInList.EnumNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(7);
                }
                dr.SetGuid(8, entityInList.GuidAtt);
                if (entityInList.GuidNullableAtt.HasValue)
                {
                    dr.SetGuid(9, entityInList.GuidNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(9);
                }
                dr.SetString(10, entityInList.LongTextAtt);
                if (entityInList.LongTextNullableAtt != null)
                {
                    dr.SetString(11, entityInList.LongTextNullableAtt);
                }
                else
                {
                    dr.SetDBNull(11);
                }
                dr.SetInt16(12, entityInList.ShortAtt);
                if (entityInList.ShortNullableAtt.HasValue)
                {
                    dr.SetInt16(13, entityInList.ShortNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(13);
                }
                dr.SetInt32(14, entityInList.IntAtt);
                if (entityInList.IntNullableAtt.HasValue)
                {
                    dr.SetInt32(15, entityInList.IntNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(15);
                }
                dr.SetInt64(16, entityInList.LongAtt);
                if (entityInList.LongNullableAtt.HasValue)
                {
                    dr.SetInt64(17, entityInList.LongNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(17);
                }
                dr.SetDouble(18, entityInList.DoubleAtt);
                if (entityInList.DoubleNullableAtt.HasValue)
                {
                    dr.SetDouble(19, entityInList.DoubleNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(19);
                }
                dr.SetFloat(20, entityInList.SingleAtt);
                if (entityInList.SingleNullableAtt.HasValue)
                {
                    dr.SetFloat(21, entityInList.SingleNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(21);
                }
                dr.SetDecimal(22, entityInList.DecimalAtt);
                if (entityInList.DecimalNullableAtt.HasValue)
                {
                    dr.SetDecimal(23, entityInList.DecimalNullableAtt.Value);
                }
                else
                {
                    dr.SetDBNull(23);
                }
                dr.SetString(24, entityInList.TextAtt);
                if (entityInList.TextNullableAtt != null)
                {
                    dr.SetString(25, entityInList.TextNullableAtt);
                }
                else
                {
                    dr.SetDBNull(25);
                }
                dr.SetInt32(26, entityInList.PersistOrder);

                entityInList.PrepareDataRecord(dr);
                yield return dr;
          }
        }
    }
}
