using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;


using AlraBex.Entities.Test;
namespace AlraBex.Entities.Test
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CloneBaseEntityRepositoryGenerated : EntityRepository<CloneBaseEntity>
    {
        public const string PROC_INSERT = "dbo.CloneBaseEntityInsert";
		public const string PROC_UPDATE = "dbo.CloneBaseEntityUpdate";
		public const string PROC_DELETE = "dbo.CloneBaseEntityDelete";

		#region Construction
        public CloneBaseEntityRepositoryGenerated(string databaseName):base(databaseName)
        {
        }
		#endregion
		#region Abstract properties to implement

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> retVal = new List<string>();

            return retVal;
        }

        #endregion

        private void AddCommonParameters(DbCommand command, CloneBaseEntity entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

            Database.AddInParameter(command, "Numb", DbType.Int32, GetDbValue(entity.Numb));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Identifier2", DbType.String, GetDbValue(entity.Identifier2));
            Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "CloneCompositionEntity4Comp", DbType.Int64, GetDbValue(entity.CloneCompositionEntity4CompId));
            Database.AddInParameter(command, "CloneCompositionEntity3Comp", DbType.Int64, GetDbValue(entity.CloneCompositionEntity3CompId));
            Database.AddInParameter(command, "CloneCompositionEntity2Comp", DbType.Int64, GetDbValue(entity.CloneCompositionEntity2CompId));
            Database.AddInParameter(command, "CloneCompositionEntity1Comp", DbType.Int64, GetDbValue(entity.CloneCompositionEntity1CompId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CloneBaseEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, CloneBaseEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, CloneBaseEntity entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(CloneBaseEntity entity)
		{
            if (entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier))
                entity.AssignUniqueIdentifier();
		}

		protected override void OnBeforeUpdate(CloneBaseEntity entity)
		{

        }

	    protected override void InsertChildren(CloneBaseEntity entity)
	    {
            if(entity.AggFilled || entity.AggAddedIdsFilled)
                CloneBaseEntity.Repository.SaveAggregationList(entity.Id, entity.AggIds, "[dbo].[CloneBaseEntityAggBulkCUD]");
        }

        public override void UpdateChildrenReference(CloneBaseEntity entity)
	    {
            base.UpdateChildrenReference(entity);
	    }

	    protected override void UpdateChildren(CloneBaseEntity entity)
	    {
        	if(entity.AggFilled || entity.AggAddedIdsFilled || entity.AggRemovedIdsFilled)
                CloneBaseEntity.Repository.SaveAggregationList(entity.Id, entity.AggIds, "[dbo].[CloneBaseEntityAggBulkCUD]");
        }

	    protected override void DeleteChildren(CloneBaseEntity entity)
	    {
        	if(entity.AggIds.Count > 0 || entity.AggRemovedIdsFilled)
            {
                entity.AggIds.Clear();
                CloneBaseEntity.Repository.SaveAggregationList(entity.Id, entity.AggIds, "[dbo].[CloneBaseEntityAggBulkCUD]");
            }
		}

		protected override InsertTable<CloneBaseEntity> CreateInsertTable()
        {
            return new CloneBaseEntityInsertTable();
        }

        protected override UpdateTable<CloneBaseEntity> CreateUpdateTable()
        {
            return new CloneBaseEntityUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CloneBaseEntityBulkCUD]";
        }

#region GetById Methods
		
		public override CloneBaseEntity GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override CloneBaseEntity GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override CloneBaseEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CloneBaseEntity retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }

#endregion

#region By Methods
		
		public virtual EntityList<CloneBaseEntity> ByCloneBaseEntityAgg(long CloneBaseEntityId)
		{
			return ByCloneBaseEntityAgg(CloneBaseEntityId, null, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneBaseEntityAgg(long CloneBaseEntityId, bool? GetAuditFields)
		{
			return ByCloneBaseEntityAgg(CloneBaseEntityId, GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneBaseEntityAgg(long CloneBaseEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneBaseEntityId", DbType.Int64, GetDbValue(CloneBaseEntityId));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneBaseEntityAgg]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneBaseEntityAggWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
		public virtual EntityList<CloneBaseEntity> ByAgg(long CloneBaseEntityId)
		{
			return ByAgg(CloneBaseEntityId, null, false);
		}

		public virtual EntityList<CloneBaseEntity> ByAgg(long CloneBaseEntityId, bool? GetAuditFields)
		{
			return ByAgg(CloneBaseEntityId, GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> ByAgg(long CloneBaseEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneBaseEntityId", DbType.Int64, GetDbValue(CloneBaseEntityId));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByAgg]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByAggWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity4Comp(long CloneCompositionEntity4Id)
		{
			return ByCloneCompositionEntity4Comp(CloneCompositionEntity4Id, null, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity4Comp(long CloneCompositionEntity4Id, bool? GetAuditFields)
		{
			return ByCloneCompositionEntity4Comp(CloneCompositionEntity4Id, GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity4Comp(long CloneCompositionEntity4Id, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneCompositionEntity4Id", DbType.Int64, GetDbValue(CloneCompositionEntity4Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity4Comp]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity4CompWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
		public virtual CloneBaseEntity ByCloneCompositionEntity3Comp(long CloneCompositionEntity3Id)
		{
			return ByCloneCompositionEntity3Comp(CloneCompositionEntity3Id, null, false);
		}

		public virtual CloneBaseEntity ByCloneCompositionEntity3Comp(long CloneCompositionEntity3Id, bool? GetAuditFields)
		{
			return ByCloneCompositionEntity3Comp(CloneCompositionEntity3Id, GetAuditFields, false);
		}

		public virtual CloneBaseEntity ByCloneCompositionEntity3Comp(long CloneCompositionEntity3Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CloneBaseEntity retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneCompositionEntity3Id", DbType.Int64, GetDbValue(CloneCompositionEntity3Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity3Comp]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity3CompWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
		public virtual CloneBaseEntity ByCloneCompositionEntity2Comp(long CloneCompositionEntity2Id)
		{
			return ByCloneCompositionEntity2Comp(CloneCompositionEntity2Id, null, false);
		}

		public virtual CloneBaseEntity ByCloneCompositionEntity2Comp(long CloneCompositionEntity2Id, bool? GetAuditFields)
		{
			return ByCloneCompositionEntity2Comp(CloneCompositionEntity2Id, GetAuditFields, false);
		}

		public virtual CloneBaseEntity ByCloneCompositionEntity2Comp(long CloneCompositionEntity2Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CloneBaseEntity retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneCompositionEntity2Id", DbType.Int64, GetDbValue(CloneCompositionEntity2Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity2Comp]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity2CompWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity1Comp(long CloneCompositionEntity1Id)
		{
			return ByCloneCompositionEntity1Comp(CloneCompositionEntity1Id, null, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity1Comp(long CloneCompositionEntity1Id, bool? GetAuditFields)
		{
			return ByCloneCompositionEntity1Comp(CloneCompositionEntity1Id, GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> ByCloneCompositionEntity1Comp(long CloneCompositionEntity1Id, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneCompositionEntity1Id", DbType.Int64, GetDbValue(CloneCompositionEntity1Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity1Comp]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityByCloneCompositionEntity1CompWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
		
#endregion

#region GetAll Methods
		public virtual EntityList<CloneBaseEntity> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<CloneBaseEntity> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList("[dbo].[CloneBaseEntityGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[CloneBaseEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }

#endregion

#region EntityList Methods
#endregion
#region UniqueIdentifier(string) Methods
		
		public virtual CloneBaseEntity GetByUniqueIdentifier(string UniqueIdentifier)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, null, false);
		}
		
		public virtual CloneBaseEntity GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}

		public virtual CloneBaseEntity GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			CloneBaseEntity retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityGetByUniqueIdentifier]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[CloneBaseEntityGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
#endregion
#region Id(s) list Methods
#region Paged Methods
		public virtual EntityList<CloneBaseEntity> BulkLoad(EntityIdListDataRecord CloneBaseEntityIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(CloneBaseEntityIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<CloneBaseEntity> BulkLoad(EntityIdListDataRecord CloneBaseEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CloneBaseEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<CloneBaseEntity> BulkLoad(EntityIdListDataRecord CloneBaseEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CloneBaseEntity> retVal = null;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CloneBaseEntityIds", DbType.Object, GetDbValue(CloneBaseEntityIds));
			if (CloneBaseEntityIds == null)
				(parameters.Last() as DbParameter).Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityBulkLoad]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CloneBaseEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return retVal;
        }
#endregion
#endregion
#region Class Methods
#endregion
    }
}
