namespace AlraBex.Entities.ModelTests
{
	using System;
	using System.Data;
	using System.Data.Common;
	
	using Fenlalio.CommonLibrary.Entities;
	using AlraBex.Entities;
	
	
	/// <summary>
	/// Generated repository for NonPersistableEntity
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class NonPersistableEntityRepositoryGenerated : EntityRepository<NonPersistableEntity>
	{
		public const string PROC_INSERT = "dbo.NonPersistableEntityInsert";

		public const string PROC_UPDATE = "dbo.NonPersistableEntityUpdate";

		public const string PROC_DELETE = "dbo.NonPersistableEntityDelete";
				
		public NonPersistableEntityRepositoryGenerated(string databaseName) : 
				base(databaseName)
		{
		}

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

		private void AddCommonParameters(DbCommand command, NonPersistableEntity entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, NonPersistableEntity entity)
		{
			this.AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, NonPersistableEntity entity)
		{
			this.AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Gets a single NonPersistableEntity by its id
		/// </summary>
		/// <param name="Id">Id</param>
		public override NonPersistableEntity GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}

		/// <summary>
		/// Gets a single NonPersistableEntity by its id
		/// </summary>
		/// <param name="Id">Id</param>
		/// <param name="GetAuditFields">Will returned objects contain audit fields</param>
		public override NonPersistableEntity GetById(long Id, System.Nullable<bool> GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// Gets a single NonPersistableEntity by its id
		/// </summary>
		/// <param name="Id">Id</param>
		/// <param name="GetAuditFields">Will returned objects contain audit fields</param>
		/// <param name="ignoreCaches">If true, the request will return the non cached object. The cached copy will be updated</param>
		public override NonPersistableEntity GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			NonPersistableEntity returnVal;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				returnVal = this.GetCustom(parameters, "[dbo].[NonPersistableEntityGetById]", ignoreCaches, true);
			}
			else
			{
				returnVal = this.GetCustom(parameters, "[dbo].[NonPersistableEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return returnVal;
		}
		
		/// <summary>
		/// Gets all NonPersistableEntity
		/// </summary>
		public virtual EntityList<NonPersistableEntity> GetAll()
		{
			return this.GetAll(null, false);
		}
		
		/// <summary>
		/// Gets all NonPersistableEntity 
		/// </summary>
		/// <param name="GetAuditFields">Will returned objects contain audit fields</param>
		public virtual EntityList<NonPersistableEntity> GetAll(System.Nullable<bool> GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// Gets all NonPersistableEntity 
		/// </summary>
		/// <param name="GetAuditFields">Will returned objects contain audit fields</param>
		/// <param name="ignoreCaches">If true, the request will return the non cached object. The cached copy will be updated</param>
		public virtual EntityList<NonPersistableEntity> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<NonPersistableEntity> returnVal;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				returnVal = this.GetCustomList("[dbo].[NonPersistableEntityGetAll]", ignoreCaches, true);
			}
			else
			{
				returnVal = this.GetCustomList("[dbo].[NonPersistableEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return returnVal;
		}

		
	}
}
