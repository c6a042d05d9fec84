using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml.Schema;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;
namespace AlraBex.Entities.Test
{
	#region ElementsFullSampleGridEntityRepositoryGenerated
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ElementsFullSampleGridEntityRepositoryGenerated : EntityRepository<ElementsFullSampleGridEntity>
	{
		public const string PROC_INSERT = "dbo.ElementsFullSampleGridEntityInsert";
		public const string PROC_UPDATE = "dbo.ElementsFullSampleGridEntityUpdate";
		public const string PROC_DELETE = "dbo.ElementsFullSampleGridEntityDelete";
		
		public ElementsFullSampleGridEntityRepositoryGenerated(string databaseName) : base(databaseName) { }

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

		private void AddCommonParameters(System.Data.Common.DbCommand command, ElementsFullSampleGridEntity entity, int mode)
		{
		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, ElementsFullSampleGridEntity entity)
		{
		    AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, ElementsFullSampleGridEntity entity)
		{
		    AddCommonParameters(command, entity, 2);
		}
		
		public override ElementsFullSampleGridEntity GetById(System.Int64 Id)
		{
		    return this.GetById(Id, null, false);
		}

		public override ElementsFullSampleGridEntity GetById(System.Int64 Id, Nullable<bool> GetAuditFields)
		{
		    return this.GetById(Id, GetAuditFields, false);
		}
		
		public override ElementsFullSampleGridEntity GetById(System.Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			ElementsFullSampleGridEntity entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[ElementsFullSampleGridEntityGetById]",ignoreCaches, true);
			} 
			else 
			{
			    entity = GetCustom(parameters, "[dbo].[ElementsFullSampleGridEntityGetByIdWithoutAuditFields]",ignoreCaches, false);
			}
			
			return entity;
		}
		
		public virtual EntityList<ElementsFullSampleGridEntity> GetAll()
		{
		    return this.GetAll(null, false);
		}
		
		public virtual EntityList<ElementsFullSampleGridEntity> GetAll(Nullable<bool> GetAuditFields)
		{
		    return this.GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<ElementsFullSampleGridEntity> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<ElementsFullSampleGridEntity> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value) 
			{
			    result = GetCustomList("[dbo].[ElementsFullSampleGridEntityGetAll]", ignoreCaches, true);
			} 
			else 
			{
			    result = GetCustomList("[dbo].[ElementsFullSampleGridEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
	}
	
	#endregion
}
