using System; 
using System.Data; 
using System.Data.Common; 
using System.Collections.Generic;
using System.CodeDom.Compiler; 
using System.Linq; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Entities; 
using Fenlalio.CommonLibrary.Services; 
using Fenlalio.CommonLibrary.Threading; 
using Fenlalio.CommonLibrary.Exceptions; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities.Client; 
using Fenlalio.CommonLibrary.Serialization;
namespace AlraBex.Entities.Test 
{ 
	///<summary>Entity repository GENERATED super class for type CompositionAttributes</summary> 
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompositionAttributesEntityRepositoryGenerated : EntityRepository<CompositionAttributesEntity>
	{


	
		public const string PROC_INSERT = "dbo.CompositionAttributesEntityInsert";
		public const string PROC_UPDATE = "dbo.CompositionAttributesEntityUpdate";
		public const string PROC_DELETE = "dbo.CompositionAttributesEntityDelete";

		public CompositionAttributesEntityRepositoryGenerated(string databaseName) : base(databaseName) 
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
			var linkedEntities = new List<string>();
			return linkedEntities;
		}
		
		private void AddCommonParameters(DbCommand command, CompositionAttributesEntity entity, int mode)
		{
			if (mode == 2) // Update
			{
				this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}	
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));		
		}

		protected override void AddInsertParameters(DbCommand command, CompositionAttributesEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}	

		protected override void AddUpdateParameters(DbCommand command, CompositionAttributesEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, CompositionAttributesEntity entity)
		{
			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		
		protected override void OnBeforeInsert(CompositionAttributesEntity entity)
		{
		}
		
		protected override void OnBeforeUpdate(CompositionAttributesEntity entity)
		{
		}
		
		
		protected override void InsertChildren(CompositionAttributesEntity entity)
		{	

			if (entity.CompositionFilled)
				entity.Composition.Persist();
			if(entity.CompositionListFilled)		
				ChildEntityListGenerated.Repository.Save(entity.CompositionList);
		}
		
		
		public override void UpdateChildrenReference(CompositionAttributesEntity entity)
		{
			base.UpdateChildrenReference(entity);
    	
			if(entity.CompositionFilled)        
				entity.Composition.ParentId = entity.Id;
				
			if(entity.CompositionListFilled)		
			{
				foreach(ChildEntityList elem in entity.CompositionList)
				{
					elem.ParentId = entity.Id;
				}    
			}	
        
		}		
		protected override void UpdateChildren(CompositionAttributesEntity entity)
		{

			if (entity.CompositionFilled)
				entity.Composition.Persist();
			if(entity.CompositionListFilled || entity.CompositionListRemovedIdsFilled)
				ChildEntityListGenerated.Repository.Save(entity.CompositionList);
		}
		
		protected override void DeleteChildren(CompositionAttributesEntity entity)
		{
			if (entity.Composition != null)
				entity.Composition.Delete();
			if(entity != null && entity.CompositionList != null && entity.CompositionList.Count > 0)
			{
				entity.CompositionList.Clear();
				ChildEntityListGenerated.Repository.Save(entity.CompositionList);
			}			
		}            

		
		protected override InsertTable<CompositionAttributesEntity> CreateInsertTable()
		{
			return new CompositionAttributesEntityInsertTable();
		}

		protected override UpdateTable<CompositionAttributesEntity> CreateUpdateTable()
		{
			return new CompositionAttributesEntityUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CompositionAttributesEntityBulkCUD]" ;
		}		

			
		public override CompositionAttributesEntity GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		public override CompositionAttributesEntity GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}		
		
		public override CompositionAttributesEntity GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
				
			CompositionAttributesEntity returnVal;			 
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				returnVal = GetCustom(parameters, "[dbo].[CompositionAttributesEntityGetById]", ignoreCaches, true);
			}
			else
			{
				returnVal = GetCustom(parameters, "[dbo].[CompositionAttributesEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return returnVal;
		}
		
		public virtual EntityList<CompositionAttributesEntity> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<CompositionAttributesEntity> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}		
		
		public virtual EntityList<CompositionAttributesEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
				
			EntityList<CompositionAttributesEntity> returnVal;			 
						
			if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				returnVal = GetCustomList("[dbo].[CompositionAttributesEntityGetAll]", ignoreCaches, true);
			}
			else
			{
				returnVal = GetCustomList("[dbo].[CompositionAttributesEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return returnVal;
		}
			
		public virtual EntityList<CompositionAttributesEntity> BulkLoad(EntityIdListDataRecord CompositionAttributesEntityIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(CompositionAttributesEntityIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<CompositionAttributesEntity> BulkLoad(EntityIdListDataRecord CompositionAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CompositionAttributesEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}		
		
		public virtual EntityList<CompositionAttributesEntity> BulkLoad(EntityIdListDataRecord CompositionAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
				
			EntityList<CompositionAttributesEntity> returnVal;			 
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompositionAttributesEntityIds", System.Data.DbType.Object, GetDbValue(CompositionAttributesEntityIds));
			if(CompositionAttributesEntityIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));			
			if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				returnVal = GetCustomList(parameters, "[dbo].[CompositionAttributesEntityBulkLoad]", ignoreCaches, true);
			}
			else
			{
				returnVal = GetCustomList(parameters, "[dbo].[CompositionAttributesEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return returnVal;
		}			
	}
} 
