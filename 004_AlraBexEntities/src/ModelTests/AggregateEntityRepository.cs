using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;


namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	///  Data Access Object for AggregateEntity
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AggregateEntityRepositoryGenerated : EntityRepository<AggregateEntity>
	{
		public AggregateEntityRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

      protected override string InsertProc { get { return PROC_INSERT; } }
   	protected override string UpdateProc { get { return PROC_UPDATE; } }
     	// For now, The AddDeleteParameters only takes ID...
   	protected override string DeleteProc { get { return PROC_DELETE; } }
		// Procedures to support method-based insert/update/delete support
   	public const string PROC_INSERT = "dbo.AggregateEntityInsert";
   	public const string PROC_UPDATE = "dbo.AggregateEntityUpdate";
   	public const string PROC_DELETE = "dbo.AggregateEntityDelete";

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objnames=new List<string>();
			return objnames;
		}

		private void AddCommonParameters(DbCommand command, AggregateEntity entity, int mode)
		{
			
			if (mode == 2) // update
				Database.AddInParameter(command, "Id",  DbType.Int64, GetDbValue(entity.Id) );
			Database.AddInParameter(command, "AggregationZero2One",  DbType.Int64,  GetDbValue(entity.AggregationZero2OneId));
			Database.AddInParameter(command, "AggregationOne2One",  DbType.Int64, GetDbValue(entity.AggregationOne2OneId)  );
			Database.AddInParameter(command, "ComplexEntityAggregations",  DbType.Int64,  GetDbValue(entity.ComplexEntityAggregationsId));
			Database.AddInParameter(command, "PersistOrder",  DbType.Int32, GetDbValue(entity.PersistOrder)  );
		}
		// Only needed when method-based insert/update/delete support
		protected override void AddInsertParameters(DbCommand command, AggregateEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		// Only needed when method-based insert/update/delete support
		protected override void AddUpdateParameters(DbCommand command, AggregateEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		protected override void AddDeleteParameters(DbCommand command, AggregateEntity entity)
		{
			Database.AddInParameter(command, "Id",  DbType.Int64, GetDbValue(entity.Id) );
		}

		protected override void OnBeforeInsert(AggregateEntity entity)
		{
		}


		protected override void OnBeforeUpdate(AggregateEntity entity)
		{
		}
      // INSERT all of the CHILDREN collection items ( which have this object as the PARENT and hence have the FKey of THIS...
		protected override void InsertChildren(AggregateEntity entity)
		{
			if (entity.AggregationZero2ManyFilled
				|| entity.AggregationZero2ManyAddedIdsFilled)
			{
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationZero2ManyIds, "[dbo].[AggregateEntityAggregationZero2ManyBulkCUD]");
			}
			if (entity.AggregationOne2ManyFilled
				|| entity.AggregationOne2ManyAddedIdsFilled)
			{
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationOne2ManyIds, "[dbo].[AggregateEntityAggregationOne2ManyBulkCUD]");
			}
		}
		public override void UpdateChildrenReference(AggregateEntity entity)
		{
			base.UpdateChildrenReference(entity);
		}
		protected override void UpdateChildren(AggregateEntity entity)
		{
			if (entity.AggregationZero2ManyFilled
				|| entity.AggregationZero2ManyRemovedIdsFilled)
			{
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationZero2ManyIds, "[dbo].[AggregateEntityAggregationZero2ManyBulkCUD]");
			}
			if (entity.AggregationOne2ManyFilled
				|| entity.AggregationOne2ManyRemovedIdsFilled)
			{
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationOne2ManyIds, "[dbo].[AggregateEntityAggregationOne2ManyBulkCUD]");
			}
		}
		protected override void DeleteChildren(AggregateEntity entity)
		{
			if (entity.AggregationZero2ManyIds.Count > 0
				|| entity.AggregationZero2ManyRemovedIdsFilled)
			{
				entity.AggregationZero2ManyIds.Clear();
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationZero2ManyIds, "[dbo].[AggregateEntityAggregationZero2ManyBulkCUD]");
			}
			if (entity.AggregationOne2ManyIds.Count > 0
				|| entity.AggregationOne2ManyRemovedIdsFilled)
			{
				entity.AggregationOne2ManyIds.Clear();
				SimpleEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationOne2ManyIds, "[dbo].[AggregateEntityAggregationOne2ManyBulkCUD]");
			}
		}

      // This is for MULTI record update capability...
      protected override InsertTable<AggregateEntity> CreateInsertTable()
      {
         return new AggregateEntityInsertTable();
      }
 		// This is for MULTI record update capability...
      protected override UpdateTable<AggregateEntity> CreateUpdateTable()
      {
         return new AggregateEntityUpdateTable();
      }

      protected override string GetCUDProcedureName()
      {
         return "[dbo].[AggregateEntityBulkCUD]";
      }
		/// <summary>
		///  Returns a table-match to the data object for the primary key ( the Id ) 
		///		<param name="Id">ID parameter</param>
		/// </summary>
		public override AggregateEntity GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		/// <summary>
		///  Returns a table-match to the data object for the primary key ( the Id ) 
		///		<param name="Id">ID parameter</param>
		///		<param name="GetAuditFields">True to return audit fields</param>
		/// </summary>
		public override AggregateEntity GetById(Int64 Id, Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a table-match to the data object for the primary key ( the Id ) 
		///		<param name="Id">ID parameter</param>
		///		<param name="GetAuditFields">True to return audit fields</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public override AggregateEntity GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			AggregateEntity obj;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				obj = this.GetCustom(ParamCol, "[dbo].[AggregateEntityGetById]", ignoreCaches, true);
			}
			else
			{
				obj = this.GetCustom(ParamCol, "[dbo].[AggregateEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return obj;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationZero2OneId">AggregationZero2OneId parameter</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationZero2One(Int64 AggregationZero2OneId)
		{
			return GetByAggregationZero2One(AggregationZero2OneId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationZero2OneId">AggregationZero2OneId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationZero2One(Int64 AggregationZero2OneId, Nullable<bool> GetAuditFields)
		{
			return GetByAggregationZero2One(AggregationZero2OneId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationZero2OneId">AggregationZero2OneId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationZero2One(Int64 AggregationZero2OneId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("AggregationZero2OneId", DbType.Int64, GetDbValue(AggregationZero2OneId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityGetByAggregationZero2One]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityGetByAggregationZero2OneWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationZero2Many(Int64 AggregateEntityId)
		{
			return ByAggregateEntityAggregationZero2Many(AggregateEntityId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationZero2Many(Int64 AggregateEntityId, Nullable<bool> GetAuditFields)
		{
			return ByAggregateEntityAggregationZero2Many(AggregateEntityId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationZero2Many(Int64 AggregateEntityId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<SimpleEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("AggregateEntityId", DbType.Int64, GetDbValue(AggregateEntityId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = SimpleEntity.Repository.GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregateEntityAggregationZero2Many]", ignoreCaches, true);
			}
			else
			{
				items = SimpleEntity.Repository.GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregateEntityAggregationZero2ManyWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationZero2Many(Int64 SimpleEntityId)
		{
			return ByAggregationZero2Many(SimpleEntityId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationZero2Many(Int64 SimpleEntityId, Nullable<bool> GetAuditFields)
		{
			return ByAggregationZero2Many(SimpleEntityId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationZero2Many(Int64 SimpleEntityId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("SimpleEntityId", DbType.Int64, GetDbValue(SimpleEntityId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregationZero2Many]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregationZero2ManyWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationOne2OneId">AggregationOne2OneId parameter</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationOne2One(Int64 AggregationOne2OneId)
		{
			return GetByAggregationOne2One(AggregationOne2OneId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationOne2OneId">AggregationOne2OneId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationOne2One(Int64 AggregationOne2OneId, Nullable<bool> GetAuditFields)
		{
			return GetByAggregationOne2One(AggregationOne2OneId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregationOne2OneId">AggregationOne2OneId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetByAggregationOne2One(Int64 AggregationOne2OneId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("AggregationOne2OneId", DbType.Int64, GetDbValue(AggregationOne2OneId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityGetByAggregationOne2One]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityGetByAggregationOne2OneWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationOne2Many(Int64 AggregateEntityId)
		{
			return ByAggregateEntityAggregationOne2Many(AggregateEntityId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationOne2Many(Int64 AggregateEntityId, Nullable<bool> GetAuditFields)
		{
			return ByAggregateEntityAggregationOne2Many(AggregateEntityId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityId">AggregateEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<SimpleEntity> ByAggregateEntityAggregationOne2Many(Int64 AggregateEntityId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<SimpleEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("AggregateEntityId", DbType.Int64, GetDbValue(AggregateEntityId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = SimpleEntity.Repository.GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregateEntityAggregationOne2Many]", ignoreCaches, true);
			}
			else
			{
				items = SimpleEntity.Repository.GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregateEntityAggregationOne2ManyWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationOne2Many(Int64 SimpleEntityId)
		{
			return ByAggregationOne2Many(SimpleEntityId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationOne2Many(Int64 SimpleEntityId, Nullable<bool> GetAuditFields)
		{
			return ByAggregationOne2Many(SimpleEntityId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="SimpleEntityId">SimpleEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByAggregationOne2Many(Int64 SimpleEntityId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("SimpleEntityId", DbType.Int64, GetDbValue(SimpleEntityId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregationOne2Many]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByAggregationOne2ManyWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="ComplexEntityId">ComplexEntityId parameter</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByComplexEntityAggregations(Int64 ComplexEntityId)
		{
			return ByComplexEntityAggregations(ComplexEntityId, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="ComplexEntityId">ComplexEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByComplexEntityAggregations(Int64 ComplexEntityId, Nullable<bool> GetAuditFields)
		{
			return ByComplexEntityAggregations(ComplexEntityId, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="ComplexEntityId">ComplexEntityId parameter</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> ByComplexEntityAggregations(Int64 ComplexEntityId, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("ComplexEntityId", DbType.Int64, GetDbValue(ComplexEntityId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByComplexEntityAggregations]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityByComplexEntityAggregationsWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of all entities
		/// </summary>
		public virtual EntityList<AggregateEntity> GetAll()
		{
			return GetAll(null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of all entities
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetAll(Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of all entities
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;


			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList("[dbo].[AggregateEntityGetAll]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList("[dbo].[AggregateEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityIds">Array of AggregateEntity Ids to load. If null, the rest of the paging fields are used as parameters for the query</param>
		///		<param name="StartIdx">Start index ( base 1 )</param>
		///		<param name="EndIdx">End index</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> BulkLoad(EntityIdListDataRecord AggregateEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
		{
			return BulkLoad(AggregateEntityIds,  StartIdx,  EndIdx, null, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityIds">Array of AggregateEntity Ids to load. If null, the rest of the paging fields are used as parameters for the query</param>
		///		<param name="StartIdx">Start index ( base 1 )</param>
		///		<param name="EndIdx">End index</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> BulkLoad(EntityIdListDataRecord AggregateEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields)
		{
			return BulkLoad(AggregateEntityIds,  StartIdx,  EndIdx, GetAuditFields, false);
		}
		/// <summary>
		///  Returns a set of typed objects mapping to a list of 
		///		<param name="AggregateEntityIds">Array of AggregateEntity Ids to load. If null, the rest of the paging fields are used as parameters for the query</param>
		///		<param name="StartIdx">Start index ( base 1 )</param>
		///		<param name="EndIdx">End index</param>
		///		<param name="GetAuditFields">Is audited version or not</param>
		///		<param name="ignoreCaches">Force getting the data from the DB and not from e.g. Remote cache</param>
		/// </summary>
		public virtual EntityList<AggregateEntity> BulkLoad(EntityIdListDataRecord AggregateEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<AggregateEntity> items;
			RepositoryParameterCollection ParamCol = new RepositoryParameterCollection();


			ParamCol.AddInParameter("AggregateEntityIds", DbType.Object, GetDbValue(AggregateEntityIds));
			if (AggregateEntityIds == null) ParamCol.Last().Value = null; 
			ParamCol.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx?? 1));
			ParamCol.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityBulkLoad]", ignoreCaches, true);
			}
			else
			{
				items=GetCustomList(ParamCol, "[dbo].[AggregateEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
	}

	public class AggregateEntityRepository : AggregateEntityRepositoryGenerated
	{
		public AggregateEntityRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
