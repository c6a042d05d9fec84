/*
 * Maps the entity onto stored procedures: it names the insert, update and delete procedures,
 * builds their parameters, leaves the child hooks empty, creates the bulk insert and update row
 * sources, and names the bulk create-update-delete procedure. Each group of select overloads
 * passes its defaults down to the overload with the most parameters. That overload builds the
 * parameters and picks a procedure by the GetAuditFields flag. Only a flag of true selects the
 * audit variant. Null and false both select the variant without audit fields, and the same flag is
 * passed on to GetCustom or GetCustomList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
	/// <summary>
	/// The repository used to perform database communication for the EntityWithoutDefaultOperationsAtServiceModel entitty...
	/// <para></para>
	/// <para> The following documentation might be relevant to this entity: No Documentation. </para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class EntityWithoutDefaultOperationsAtServiceModelRepositoryGenerated : EntityRepository<EntityWithoutDefaultOperationsAtServiceModel>
	{
		// ts:StoredProcedure(Name=EntityWithoutDefaultOperationsAtServiceModelInsert; ProcedureType =Procedure)
		public const string PROC_INSERT = "dbo.EntityWithoutDefaultOperationsAtServiceModelInsert";
		// ts:StoredProcedure(Name=EntityWithoutDefaultOperationsAtServiceModelUpdate; ProcedureType =Procedure)
		public const string PROC_UPDATE = "dbo.EntityWithoutDefaultOperationsAtServiceModelUpdate";
		// ts:StoredProcedure(Name=EntityWithoutDefaultOperationsAtServiceModelDelete; ProcedureType =Procedure)
		public const string PROC_DELETE = "dbo.EntityWithoutDefaultOperationsAtServiceModelDelete";
		
		public EntityWithoutDefaultOperationsAtServiceModelRepositoryGenerated(string databaseName)
			: base(databaseName)
		{

		}

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
		/// Returns a new empty list because no object names are added.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			
			
			return result;
		}

		#region ### Stored Procedures Query Actions ###



		/// <summary>
		/// Mode 1 builds insert parameters and mode 2 builds update parameters. Only mode 2 adds
		/// Id, ahead of the shared Name and PersistOrder parameters. Insert therefore sends no Id.
		/// </summary>
		private void AddCommonParameters(DbCommand command, EntityWithoutDefaultOperationsAtServiceModel entity, int mode)
		{
			if (mode == 2)
			{
				this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

			this.Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));


		}


		protected override void AddInsertParameters(DbCommand command, EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			// Mode 1 leaves out the Id parameter, so the insert procedure receives only Name and
			// PersistOrder.
			AddCommonParameters(command, entity, 1); ;
		}

		protected override void AddUpdateParameters(DbCommand command, EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Delete sends only the Id and none of the value columns.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		
		/// <summary>
		/// The before-insert and before-update hooks do nothing for this entity.
		/// </summary>
		protected override void OnBeforeInsert(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
		}

		protected override void OnBeforeUpdate(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
		}
		
		/// <summary>
		/// The child hooks are empty because the entity declares no aggregations or compositions.
		/// </summary>
		protected override void InsertChildren(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			
		}
		
		public override void UpdateChildrenReference(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			// The base work still runs, even though this entity adds nothing of its own to it.
			base.UpdateChildrenReference(entity);
			
			
		}

		protected override void UpdateChildren(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			
		}

		protected override void DeleteChildren(EntityWithoutDefaultOperationsAtServiceModel entity)
		{
			
		}
		
		/// <summary>
		/// Returns the insert row source, whose records carry Name and PersistOrder.
		/// </summary>
		protected override InsertTable<EntityWithoutDefaultOperationsAtServiceModel> CreateInsertTable()
		{
			return new EntityWithoutDefaultOperationsAtServiceModelInsertTable();
		}

		/// <summary>
		/// Returns the update row source, whose records carry Name, Id, VersionNumber and RowIdx.
		/// </summary>
		protected override UpdateTable<EntityWithoutDefaultOperationsAtServiceModel> CreateUpdateTable()
		{
			return new EntityWithoutDefaultOperationsAtServiceModelUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			// The bulk create-update-delete procedure name is returned in bracketed form, unlike
			// the unbracketed PROC constants.
			return "[dbo].[EntityWithoutDefaultOperationsAtServiceModelBulkCUD]";
		}
		#region Select

		public override EntityWithoutDefaultOperationsAtServiceModel GetById(long Id)
		{
			// default(bool?) is null, so this overload reads without audit fields and still allows
			// cached results.
			return GetById(Id, default(bool?), false);
		}

		public override EntityWithoutDefaultOperationsAtServiceModel GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override EntityWithoutDefaultOperationsAtServiceModel GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityWithoutDefaultOperationsAtServiceModel result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			// HasValue guards the null case. GetAuditFields of null or false goes to
			// GetByIdWithoutAuditFields, and true goes to GetById.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, @"[dbo].[EntityWithoutDefaultOperationsAtServiceModelGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, @"[dbo].[EntityWithoutDefaultOperationsAtServiceModelGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> GetAll()
		{
			// This overload also reads without audit fields and with caches allowed.
			return GetAll(default(bool?), false);
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<EntityWithoutDefaultOperationsAtServiceModel> result;
			// The choice follows GetById: only true selects the GetAll procedure that returns
			// audit fields.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(@"[dbo].[EntityWithoutDefaultOperationsAtServiceModelGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(@"[dbo].[EntityWithoutDefaultOperationsAtServiceModelGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> BulkLoad(EntityIdListDataRecord EntityWithoutDefaultOperationsAtServiceModelIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(EntityWithoutDefaultOperationsAtServiceModelIds, StartIdx, EndIdx, default(bool?), false);
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> BulkLoad(EntityIdListDataRecord EntityWithoutDefaultOperationsAtServiceModelIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(EntityWithoutDefaultOperationsAtServiceModelIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<EntityWithoutDefaultOperationsAtServiceModel> BulkLoad(EntityIdListDataRecord EntityWithoutDefaultOperationsAtServiceModelIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<EntityWithoutDefaultOperationsAtServiceModel> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// When the id list is null, the value set by GetDbValue is replaced with null after
			// the parameter is added, so the procedure receives null.
			parameters.AddInParameter("EntityWithoutDefaultOperationsAtServiceModelIds", DbType.Object, GetDbValue(EntityWithoutDefaultOperationsAtServiceModelIds)); if (EntityWithoutDefaultOperationsAtServiceModelIds == null) { parameters.Last().Value = null; }
			// A missing StartIdx becomes 1 and a missing EndIdx becomes Int64.MaxValue. For
			// example, calling with both null sends the range 1 to 9223372036854775807.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			
			

			// This uses the same audit-field rule as the other selects and passes null as the last
			// argument to GetCustomList.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, @"[dbo].[EntityWithoutDefaultOperationsAtServiceModelBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, @"[dbo].[EntityWithoutDefaultOperationsAtServiceModelBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}
		#endregion

		#endregion




	}

}
