using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using AlraBex.Entities.ModelTests;

/// <summary>
/// Represents the  entity repository for CompositeEntityRepository
/// </summary>
namespace AlraBex.Entities.ModelTests {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompositeEntityRepositoryGenerated : EntityRepository<CompositeEntity>
	{
		public CompositeEntityRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

		public const string PROC_INSERT = "dbo.CompositeEntityInsert";

		public const string PROC_UPDATE = "dbo.CompositeEntityUpdate";

		public const string PROC_DELETE = "dbo.CompositeEntityDelete";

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
			List<string> list = new List<string>();

			return list;
		}

		private void AddCommonParameters(DbCommand command, CompositeEntity entity, int mode)
		{
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "ComplexEntityCompositions", DbType.Int64, GetDbValue(entity.ComplexEntityCompositionsId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, CompositeEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}


		protected override void AddUpdateParameters(DbCommand command, CompositeEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}


		protected override void AddDeleteParameters(DbCommand command, CompositeEntity entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}


		protected override void OnBeforeInsert(CompositeEntity entity)
		{
		}
		protected override void OnBeforeUpdate(CompositeEntity entity)
		{
		}
		protected override void InsertChildren(CompositeEntity entity)
		{

			if (entity.CompositionZero2OneFilled) {
				entity.CompositionZero2One.Persist();
			}
			if (entity.CompositionZero2ManyFilled) {
				SimpleEntity.Repository.Save(entity.CompositionZero2Many);
			}
			if (entity.CompositionOne2OneFilled) {
				entity.CompositionOne2One.Persist();
			}
			if (entity.CompositionOne2ManyFilled) {
				SimpleEntity.Repository.Save(entity.CompositionOne2Many);
			}
		}

		/// <summary>
		/// Updates the identifier of the children.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override void UpdateChildrenReference(CompositeEntity entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.CompositionZero2OneFilled) {
				entity.CompositionZero2One.CompositeEntityCompositionZero2OneId = entity.Id;
			}
			if (entity.CompositionZero2ManyFilled) {
				foreach (var child in entity.CompositionZero2Many) {
					child.CompositeEntityCompositionZero2ManyId = entity.Id;
				}
			}
			if (entity.CompositionOne2OneFilled) {
				entity.CompositionOne2One.CompositeEntityCompositionOne2OneId = entity.Id;
			}
			if (entity.CompositionOne2ManyFilled) {
				foreach (var child in entity.CompositionOne2Many) {
					child.CompositeEntityCompositionOne2ManyId = entity.Id;
				}
			}
		}

		protected override void UpdateChildren(CompositeEntity entity)
		{

			if (entity.CompositionZero2OneFilled) {
				entity.CompositionZero2One.Persist();
			}
			if (entity.CompositionZero2ManyFilled || entity.CompositionZero2ManyRemovedIdsFilled) {				
				SimpleEntity.Repository.Save(entity.CompositionZero2Many);
			}
			if (entity.CompositionOne2OneFilled) {
				entity.CompositionOne2One.Persist();
			}
			if (entity.CompositionOne2ManyFilled || entity.CompositionOne2ManyRemovedIdsFilled) {				
				SimpleEntity.Repository.Save(entity.CompositionOne2Many);
			}
		}

		protected override void DeleteChildren(CompositeEntity entity)
		{
				if (entity.CompositionZero2One != null) { entity.CompositionZero2One.Delete(); }
			if (entity != null && entity.CompositionZero2Many != null && entity.CompositionZero2Many.Count > 0) {
				entity.CompositionZero2Many.Clear();
				SimpleEntity.Repository.Save(entity.CompositionZero2Many);
			}
			if (entity.CompositionOne2One != null) { entity.CompositionOne2One.Delete(); }
			if (entity != null && entity.CompositionOne2Many != null && entity.CompositionOne2Many.Count > 0) {
				entity.CompositionOne2Many.Clear();
				SimpleEntity.Repository.Save(entity.CompositionOne2Many);
			}
		}

		protected override InsertTable<CompositeEntity> CreateInsertTable()
		{
			return new CompositeEntityInsertTable();
		}

		protected override UpdateTable<CompositeEntity> CreateUpdateTable()
		{
			return new CompositeEntityUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CompositeEntityBulkCUD]";
		}

		/// <summary>
		/// GetById
		/// </summary>
		/// <param name="Id">Id</param>
		/// <returns>CompositeEntity.</returns>
		public override CompositeEntity GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}


		/// <summary>
		/// GetById
		/// </summary>
		/// <param name="Id">Id</param>
		/// <returns>CompositeEntity.</returns>
		public override CompositeEntity GetById(Int64 Id, Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// GetById
		/// </summary>
		/// <param name="Id">Id</param>
		/// <param name="ignoreCaches">True if the result cache should not be used. </param>
		/// <returns>CompositeEntity.</returns>
		public override CompositeEntity GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
		{
			CompositeEntity entity;
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && (bool)GetAuditFields) {
				entity = GetCustom(parameters, "[dbo].[CompositeEntityGetById]", ignoreCaches, true);
			} else {
				entity = GetCustom(parameters, "[dbo].[CompositeEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}



		/// <summary>
		/// ByComplexEntityCompositions
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> ByComplexEntityCompositions(long ComplexEntityId)
		{
			return ByComplexEntityCompositions(ComplexEntityId, null, false);
		}

		/// <summary>
		/// ByComplexEntityCompositions
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> ByComplexEntityCompositions(long ComplexEntityId, Boolean? GetAuditFields)
		{
			return ByComplexEntityCompositions(ComplexEntityId, GetAuditFields, false);
		}

		/// <summary>
		/// ByComplexEntityCompositions
		/// </summary>
		/// <param name="ignoreCaches">True if the result cache should not be used. </param>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> ByComplexEntityCompositions(long ComplexEntityId, Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompositeEntity> entities;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ComplexEntityId", DbType.Int64, GetDbValue(ComplexEntityId));

			if (GetAuditFields.HasValue && (bool)GetAuditFields) {
				entities = GetCustomList(parameters, "[dbo].[CompositeEntityByComplexEntityCompositions]", ignoreCaches, true);
			} else {
				entities = GetCustomList(parameters, "[dbo].[CompositeEntityByComplexEntityCompositionsWithoutAuditFields]", ignoreCaches, false);
			}
			return entities;
		}

		/// <summary>
		/// GetAll
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// GetAll
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> GetAll(Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// GetAll
		/// </summary>
		/// <param name="ignoreCaches">True if the result cache should not be used. </param>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompositeEntity> entities;

			if (GetAuditFields.HasValue && (bool)GetAuditFields) {
				entities = GetCustomList("[dbo].[CompositeEntityGetAll]", ignoreCaches, true);
			} else {
				entities = GetCustomList("[dbo].[CompositeEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entities;
		}
		/// <summary>
		/// BulkLoad
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> BulkLoad(EntityIdListDataRecord CompositeEntityIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(CompositeEntityIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// BulkLoad
		/// </summary>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> BulkLoad(EntityIdListDataRecord CompositeEntityIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
		{
			return BulkLoad(CompositeEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// BulkLoad
		/// </summary>
		/// <param name="ignoreCaches">True if the result cache should not be used. </param>
		/// <returns>EntityList of type CompositeEntity.</returns>
		public virtual EntityList<CompositeEntity> BulkLoad(EntityIdListDataRecord CompositeEntityIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompositeEntity> entities;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompositeEntityIds", DbType.Object, GetDbValue(CompositeEntityIds));
			if (CompositeEntityIds == null) { parameters.Last().Value = null; }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));

			if (GetAuditFields.HasValue && (bool)GetAuditFields) {
				entities = GetCustomList(parameters, "[dbo].[CompositeEntityBulkLoad]", ignoreCaches, true);
			} else {
				entities = GetCustomList(parameters, "[dbo].[CompositeEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return entities;
		}
	}
}
