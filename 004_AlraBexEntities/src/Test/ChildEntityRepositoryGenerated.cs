using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    using System;
	
	///<summary>
	/// This repository class is used to load and save items in the 
	/// BusinessObject named <see cref="ChildEntity"/>.
	/// It is not meant to be edited, rather it should be rebuilt when the database has changed
	/// or the templates have been modified.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ChildEntityRepositoryGenerated : EntityRepository<ChildEntity>
	{
        public ChildEntityRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

        public const string PROC_INSERT = "dbo.ChildEntityInsert";
        public const string PROC_UPDATE = "dbo.ChildEntityUpdate";
        public const string PROC_DELETE = "dbo.ChildEntityDelete";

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
		/// <summary>
		/// No other object names are reported as referencing ChildEntity, so this always returns a
		/// new empty list.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			return result;
		}

        #region Sql/Oracle statements needed for inserting, updating and deleting ChildEntityS1
        /// <summary>
        /// Builds the parameters shared by insert and update; mode 2 (update) adds Id first, any
        /// other mode leaves it out so insert never sends an Id. Each parameter name must match the
        /// stored procedure's parameter name, and GetDbValue is applied to every value.
        /// </summary>
        private void AddCommonParameters(DbCommand command, ChildEntity entity, int mode)
        {
            // Only the value 2 adds Id; callers pass 1 for insert and 2 for update.
            if (mode == 2)
            {

                 Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));

            Database.AddInParameter(command, "Parent", DbType.Int64, GetDbValue(entity.ParentId));

            Database.AddInParameter(command, "RootEntitySimpleComposition", DbType.Int64, GetDbValue(entity.RootEntitySimpleCompositionId));

            Database.AddInParameter(command, "RootEntitySimpleNullableComposition", DbType.Int64, GetDbValue(entity.RootEntitySimpleNullableCompositionId));

            Database.AddInParameter(command, "RootEntityListNullableComposition", DbType.Int64, GetDbValue(entity.RootEntityListNullableCompositionId));

            Database.AddInParameter(command, "RootEntityWithSingleCompositionSimpleComposition", DbType.Int64, GetDbValue(entity.RootEntityWithSingleCompositionSimpleCompositionId));

            // PersistOrder goes as Int32 while the reference ids above go as Int64.
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
		/// Add the insert parameters used by the Insert method
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, ChildEntity entity)
		{
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Add the update parameters used by the Update method
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, ChildEntity entity)
        {
            AddCommonParameters(command, entity, 2);
		}

        /// <summary>
        /// Add the delete parameters used by the Delete method
        /// </summary>
        protected override void AddDeleteParameters(DbCommand command, ChildEntity entity)
        {

            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
		#endregion
		#region custom references between BO(s)

        protected override void OnBeforeInsert(ChildEntity entity)
        {
        }




        protected override void OnBeforeUpdate(ChildEntity entity)
        {
        }

        /// <summary>
        /// Grandchildren are saved only when the Children collection was filled; an unfilled
        /// collection is left untouched in the database.
        /// </summary>
        protected override void InsertChildren(ChildEntity entity)
        {
            if (entity.ChildrenFilled)
                GrandChildEntityGenerated.Repository.Save(entity.Children);
        }
		/// <summary>
		/// The base reference update runs first, then every loaded grandchild gets this entity's Id
		/// as ChildEntityChildrenId, so children saved afterwards point at the right parent.
		/// </summary>
		public override void UpdateChildrenReference(ChildEntity entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.ChildrenFilled)
				foreach (GrandChildEntity item in entity.Children)
					item.ChildEntityChildrenId = entity.Id;
        }

        /// <summary>
        /// Save also runs when only removed ids were tracked, so removals reach the database even
        /// if no child remains loaded.
        /// </summary>
        protected override void UpdateChildren(ChildEntity entity)
        {
            if (entity.ChildrenFilled || entity.ChildrenRemovedIdsFilled)
                GrandChildEntityGenerated.Repository.Save(entity.Children);
        }

		/// <summary>
		/// Clearing the collection and then saving it hands the grandchild repository an empty
		/// list; nothing happens for a null entity, a null collection or an empty one.
		/// </summary>
		protected override void DeleteChildren(ChildEntity entity)
        {
            if (entity != null && entity.Children != null && entity.Children.Count > 0)
            {
                entity.Children.Clear();
                GrandChildEntityGenerated.Repository.Save(entity.Children);
            }
        }


		#endregion
		#region CUD List Operations

        protected override InsertTable<ChildEntity> CreateInsertTable()
        {
            return new ChildEntityInsertTable();
        }
        protected override UpdateTable<ChildEntity> CreateUpdateTable()
        {
            return new ChildEntityUpdateTable();
        }

        /// <summary>
        /// Single procedure that takes the insert, update and delete tables built by the
        /// Create*Table methods.
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ChildEntityBulkCUD]";
        }
		#endregion

		#region GetById methods
		
		/// <summary>
		/// Get ChildEntity
		/// </summary>
		/// <returns>ChildEntity</returns>
		public override ChildEntity GetById(long Id)
		{
            return GetById(Id, null);
		}
		
        /// <summary>
		/// Get ChildEntity
		/// </summary>
		/// <returns>ChildEntity</returns>
		public override ChildEntity GetById(long Id, bool? GetAuditFields)
		{
            return GetById(Id, GetAuditFields, false);
		}

        /// <summary>
		/// Get ChildEntity
		/// </summary>
		/// <returns>ChildEntity</returns>
		public override ChildEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection spParameters = new RepositoryParameterCollection();

            spParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            ChildEntity entity;
			// A null flag counts as false, so audit fields are read only on an explicit true; the
			// audit call also passes true as an extra flag to GetCustom.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
            	entity = GetCustom(spParameters, "[dbo].[ChildEntityGetById]", ignoreCaches, true);
            else
                entity = GetCustom(spParameters, "[dbo].[ChildEntityGetByIdWithoutAuditFields]", ignoreCaches);
            return entity;
		}
			
		#endregion
		
		#region Repository Gets
		/// <summary>
		///  It will return the object with the same owner as the argument  
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByCompositionAttributesEntityComposition(long CompositionAttributesEntityId)
		{
			// Passes null for GetAuditFields, which selects the procedure without audit fields.
			return ByCompositionAttributesEntityComposition(CompositionAttributesEntityId, null);
		}
		
		///<summary>
		///  It will return the object with the same owner as the argument  
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByCompositionAttributesEntityComposition(long CompositionAttributesEntityId, bool? GetAuditFields)
		{
            return ByCompositionAttributesEntityComposition(CompositionAttributesEntityId, GetAuditFields, false);
		}

		///<summary>
		///  It will return the object with the same owner as the argument  
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByCompositionAttributesEntityComposition(long CompositionAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			spParameters.AddInParameter("CompositionAttributesEntityId", DbType.Int64, GetDbValue(CompositionAttributesEntityId));

			
			ChildEntity entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entity = GetCustom(spParameters, "[dbo].[ChildEntityByCompositionAttributesEntityComposition]", ignoreCaches, true);
			else
                entity = GetCustom(spParameters, "[dbo].[ChildEntityByCompositionAttributesEntityCompositionWithoutAuditFields]", ignoreCaches);
			return entity;
		}
		///<summary>
		///  Get item where the attribute RootEntitySimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleComposition(long RootEntityId)
		{
			return ByRootEntitySimpleComposition(RootEntityId, null);
		}
		
		///<summary>
		///  Get item where the attribute RootEntitySimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleComposition(long RootEntityId, bool? GetAuditFields)
		{
            return ByRootEntitySimpleComposition(RootEntityId, GetAuditFields, false);
		}

		///<summary>
		///  Get item where the attribute RootEntitySimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleComposition(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			spParameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));

			
			ChildEntity entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntitySimpleComposition]", ignoreCaches, true);
			else
                entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntitySimpleCompositionWithoutAuditFields]", ignoreCaches);
			return entity;
		}
		///<summary>
		///  Get item where the attribute RootEntitySimpleNullableComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleNullableComposition(long RootEntityId)
		{
			return ByRootEntitySimpleNullableComposition(RootEntityId, null);
		}
		
		///<summary>
		///  Get item where the attribute RootEntitySimpleNullableComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleNullableComposition(long RootEntityId, bool? GetAuditFields)
		{
            return ByRootEntitySimpleNullableComposition(RootEntityId, GetAuditFields, false);
		}

		///<summary>
		///  Get item where the attribute RootEntitySimpleNullableComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntitySimpleNullableComposition(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			spParameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));

			
			ChildEntity entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntitySimpleNullableComposition]", ignoreCaches, true);
			else
                entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntitySimpleNullableCompositionWithoutAuditFields]", ignoreCaches);
			return entity;
		}
		///<summary>
		///  Gets a list of items where the attribute RootEntityListNullableComposition matches 
		/// that of the argument
		///</summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> ByRootEntityListNullableComposition(long RootEntityId)
		{
			return ByRootEntityListNullableComposition(RootEntityId, null);
		}
		
		///<summary>
		///  Gets a list of items where the attribute RootEntityListNullableComposition matches 
		/// that of the argument
		///</summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> ByRootEntityListNullableComposition(long RootEntityId, bool? GetAuditFields)
		{
            return ByRootEntityListNullableComposition(RootEntityId, GetAuditFields, false);
		}

		///<summary>
		///  Gets a list of items where the attribute RootEntityListNullableComposition matches 
		/// that of the argument
		///</summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> ByRootEntityListNullableComposition(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			spParameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));

			
			EntityList<ChildEntity> list;
			// Same audit rule as the single-item getters, but this returns a list for the
			// composition that allows several children per root.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				list = GetCustomList(spParameters, "[dbo].[ChildEntityByRootEntityListNullableComposition]", ignoreCaches, true);
			else
                list = GetCustomList(spParameters, "[dbo].[ChildEntityByRootEntityListNullableCompositionWithoutAuditFields]", ignoreCaches);
			return list;
		}
		///<summary>
		///  Get item where the attribute RootEntityWithSingleCompositionSimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntityWithSingleCompositionSimpleComposition(long RootEntityWithSingleCompositionId)
		{
			return ByRootEntityWithSingleCompositionSimpleComposition(RootEntityWithSingleCompositionId, null);
		}
		
		///<summary>
		///  Get item where the attribute RootEntityWithSingleCompositionSimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntityWithSingleCompositionSimpleComposition(long RootEntityWithSingleCompositionId, bool? GetAuditFields)
		{
            return ByRootEntityWithSingleCompositionSimpleComposition(RootEntityWithSingleCompositionId, GetAuditFields, false);
		}

		///<summary>
		///  Get item where the attribute RootEntityWithSingleCompositionSimpleComposition matches 
		///</summary>
		/// <returns>ChildEntity</returns>
		public virtual ChildEntity ByRootEntityWithSingleCompositionSimpleComposition(long RootEntityWithSingleCompositionId, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			spParameters.AddInParameter("RootEntityWithSingleCompositionId", DbType.Int64, GetDbValue(RootEntityWithSingleCompositionId));

			
			ChildEntity entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntityWithSingleCompositionSimpleComposition]", ignoreCaches, true);
			else
                entity = GetCustom(spParameters, "[dbo].[ChildEntityByRootEntityWithSingleCompositionSimpleCompositionWithoutAuditFields]", ignoreCaches);
			return entity;
		}
		/// <summary>
		/// Retrieves all ChildEntity. Use this method if your dataset is 
		/// quite small. If the expected result might number in more 
		/// than a thousand items go with a <see cref="BulkLoad(EntityIdListDataRecord, System.Nullable&lt;long&gt;, System.Nullable&lt;long&gt;)"/>
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> GetAll()
		{
			return GetAll(null);
		}
		
		/// <summary>
		/// Retrieves all ChildEntity. Use this method if your dataset is 
		/// quite small. If the expected result might number in more 
		/// than a thousand items go with a <see cref="BulkLoad(EntityIdListDataRecord, System.Nullable&lt;long&gt;, System.Nullable&lt;long&gt;)"/>
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> GetAll(bool? GetAuditFields)
		{
            return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Retrieves all ChildEntity. Use this method if your dataset is 
		/// quite small. If the expected result might number in more 
		/// than a thousand items go with a <see cref="BulkLoad(EntityIdListDataRecord, System.Nullable&lt;long&gt;, System.Nullable&lt;long&gt;)"/>
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ChildEntity> list;
			// Calls the parameterless GetCustomList overload; GetAll sends no filter.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				list = GetCustomList("[dbo].[ChildEntityGetAll]", ignoreCaches, true);
			else
                list = GetCustomList("[dbo].[ChildEntityGetAllWithoutAuditFields]", ignoreCaches);
			return list;			
		}

		/// <summary>
		/// Bulk retrieval of ChildEntity objects with an id in the specified range.
		/// Idx is 1 based and inclusive. If no values are specified for startIdx and / or endIdx
		/// all entities will be retrieved, which is an extremely heavy operation that should be
		/// avoided in instances where you know there will be a lot of data
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> BulkLoad(EntityIdListDataRecord ChildEntityIds, long? StartIdx, long? EndIdx)
		{
            return BulkLoad(ChildEntityIds, StartIdx, EndIdx, null);
		}
		
		/// <summary>
		/// Bulk retrieval of ChildEntity objects with an id in the specified range.
		/// Idx is 1 based and inclusive. If no values are specified for startIdx and / or endIdx
		/// all entities will be retrieved, which is an extremely heavy operation that should be
		/// avoided in instances where you know there will be a lot of data
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> BulkLoad(EntityIdListDataRecord ChildEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
            return BulkLoad(ChildEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Bulk retrieval of ChildEntity objects with an id in the specified range.
		/// Idx is 1 based and inclusive. If no values are specified for startIdx and / or endIdx
		/// all entities will be retrieved, which is an extremely heavy operation that should be
		/// avoided in instances where you know there will be a lot of data
		/// </summary>
		/// <returns>EntityList&lt;ChildEntity&gt;</returns>
		public virtual EntityList<ChildEntity> BulkLoad(EntityIdListDataRecord ChildEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection spParameters = new RepositoryParameterCollection();
			
			// Sent as DbType.Object because the value is a table-valued id list, not a scalar.
			spParameters.AddInParameter("ChildEntityIds", DbType.Object, GetDbValue(ChildEntityIds));
			 
			// A null id list still adds the parameter, then its value is set to null so the
			// procedure receives a null table rather than whatever GetDbValue returned.
			if (ChildEntityIds == null)
				spParameters.Last().Value = null;
			
			// Missing bounds widen to the whole range: StartIdx defaults to 1 (the index is 1
			// based) and EndIdx to long.MaxValue, so BulkLoad(ids, null, null) returns every
			// match.
			spParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1L));
			spParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));

			
			EntityList<ChildEntity> list;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				list = GetCustomList(spParameters, "[dbo].[ChildEntityBulkLoad]", ignoreCaches, true);
			else
                list = GetCustomList(spParameters, "[dbo].[ChildEntityBulkLoadWithoutAuditFields]", ignoreCaches);
			return list;	
		}

		#endregion
			
	}
	
	
    /// <summary>
    /// This repository class is used to load and save items in the 
    /// BusinessObject named ChildEntity.
    /// It is not meant to be edited, rather it should be rebuilt when the database has changed
    /// or the templates have been modified.
    /// </summary>
	public class ChildEntityRepository : ChildEntityRepositoryGenerated
	{

		public ChildEntityRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
	
	
}
