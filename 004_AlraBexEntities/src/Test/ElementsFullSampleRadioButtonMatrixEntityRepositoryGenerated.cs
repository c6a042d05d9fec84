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
	#region ElementsFullSampleRadioButtonMatrixEntityRepositoryGenerated
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ElementsFullSampleRadioButtonMatrixEntityRepositoryGenerated : EntityRepository<ElementsFullSampleRadioButtonMatrixEntity>
	{
		public const string PROC_INSERT = "dbo.ElementsFullSampleRadioButtonMatrixEntityInsert";
		public const string PROC_UPDATE = "dbo.ElementsFullSampleRadioButtonMatrixEntityUpdate";
		public const string PROC_DELETE = "dbo.ElementsFullSampleRadioButtonMatrixEntityDelete";
		
		public ElementsFullSampleRadioButtonMatrixEntityRepositoryGenerated(string databaseName) : base(databaseName) { }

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

		private void AddCommonParameters(System.Data.Common.DbCommand command, ElementsFullSampleRadioButtonMatrixEntity entity, int mode)
		{
		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, ElementsFullSampleRadioButtonMatrixEntity entity)
		{
		    AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, ElementsFullSampleRadioButtonMatrixEntity entity)
		{
		    AddCommonParameters(command, entity, 2);
		}
		
		public override ElementsFullSampleRadioButtonMatrixEntity GetById(System.Int64 Id)
		{
		    return this.GetById(Id, null, false);
		}

		public override ElementsFullSampleRadioButtonMatrixEntity GetById(System.Int64 Id, Nullable<bool> GetAuditFields)
		{
		    return this.GetById(Id, GetAuditFields, false);
		}
		
		public override ElementsFullSampleRadioButtonMatrixEntity GetById(System.Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			ElementsFullSampleRadioButtonMatrixEntity entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[ElementsFullSampleRadioButtonMatrixEntityGetById]",ignoreCaches, true);
			} 
			else 
			{
			    entity = GetCustom(parameters, "[dbo].[ElementsFullSampleRadioButtonMatrixEntityGetByIdWithoutAuditFields]",ignoreCaches, false);
			}
			
			return entity;
		}
		
		public virtual EntityList<ElementsFullSampleRadioButtonMatrixEntity> GetAll()
		{
		    return this.GetAll(null, false);
		}
		
		public virtual EntityList<ElementsFullSampleRadioButtonMatrixEntity> GetAll(Nullable<bool> GetAuditFields)
		{
		    return this.GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<ElementsFullSampleRadioButtonMatrixEntity> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<ElementsFullSampleRadioButtonMatrixEntity> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value) 
			{
			    result = GetCustomList("[dbo].[ElementsFullSampleRadioButtonMatrixEntityGetAll]", ignoreCaches, true);
			} 
			else 
			{
			    result = GetCustomList("[dbo].[ElementsFullSampleRadioButtonMatrixEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
	}
	
	#endregion
}
