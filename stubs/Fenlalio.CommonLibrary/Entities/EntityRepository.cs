// Stand-in for the framework's repositories (Fenlalio.CommonLibrary.Entities.Repository and EntityRepository<T>):
// saves entities through the generated repositories' insert, update and delete procedures and their parameter
// overrides, saves their children and aggregation links, and reads entities and rows through named procedures.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>Base of every repository: the database it works on.</summary>
	public abstract class Repository
	{
		private Database database;

		protected Repository(string databaseName) {
			DatabaseName = databaseName;
		}

		public string DatabaseName { get; private set; }

		/// <summary>The database named by the repository (opened on first use).</summary>
		public Database Database {
			get { return database ?? (database = new Database(DatabaseName)); }
			set { database = value; }
		}

		public virtual void Initialize() {
		}

		/// <summary>The value to pass for a parameter: DBNull for null, the number of an enum, the text of a multi-language value.</summary>
		public object GetDbValue(object value) {
			if(value == null) {
				return DBNull.Value;
			}
			if(value is Enum) {
				return Convert.ToInt32(value);
			}
			IMultiLanguageAttribute multiLanguage = value as IMultiLanguageAttribute;
			if(multiLanguage != null) {
				return multiLanguage.DefaultValue ?? (object)DBNull.Value;
			}
			return value;
		}

		/// <summary>As GetDbValue; text gets the joker character % around it when asked.</summary>
		public object GetDbValue(object value, bool addJoker) {
			string text = value as string;
			if(addJoker && text != null) {
				return "%" + text + "%";
			}
			return GetDbValue(value);
		}

		/// <summary>The words of a full-text search, each a prefix term joined by AND (or OR), or DBNull.</summary>
		public object GetDbValueForFullTextSearch(string value, bool orWords) {
			if(string.IsNullOrWhiteSpace(value)) {
				return DBNull.Value;
			}
			string[] words = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			return string.Join(orWords ? " OR " : " AND ", Array.ConvertAll(words, w => "\"" + w.Replace("\"", string.Empty) + "*\""));
		}

		public bool CreateNIELog() {
			return false;
		}

		public bool IndexNIEData() {
			return ShouldIndexNIEData;
		}

		protected virtual bool ShouldIndexNIEData => false;

		public virtual List<string> getObjectNamesWhichHaveReferences2me() {
			return new List<string>();
		}

		/// <summary>A command for the procedure, with the parameters given.</summary>
		protected DbCommand CreateCommand(RepositoryParameterCollection parameters, string procedureName) {
			DbCommand command = Database.GetStoredProcCommand(procedureName);
			if(parameters != null) {
				foreach(RepositoryParameter parameter in parameters) {
					Database.AddInParameter(command, parameter.Name, parameter.DbType, parameter.Value);
				}
			}
			return command;
		}

		/// <summary>Runs a procedure and reads each row as a TFillable (an IFillable row class or an entity).</summary>
		public PagedList<TFillable> GetCustomList<TFillable>(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches) {
			PagedList<TFillable> result = new PagedList<TFillable>();
			long pageSize = AskOneMoreRow(parameters);
			using(DbCommand command = CreateCommand(parameters, procedureName))
			using(IDataReader dr = Database.ExecuteReader(command)) {
				while(dr.Read()) {
					if(result.Count == pageSize) {
						result.HasMoreEntities = true;
						break;
					}
					result.Add(FillRow<TFillable>(dr, true));
				}
			}
			RestorePage(parameters, pageSize);
			return result;
		}

		/// <summary>
		/// For a paged query (StartIdx and EndIdx given), asks for one row past the page, so that the caller learns
		/// whether more rows follow; gives the page size, or -1 when the query is not paged.
		/// </summary>
		protected static long AskOneMoreRow(RepositoryParameterCollection parameters) {
			RepositoryParameter start = parameters?.Find(p => string.Equals(p.Name, "StartIdx", StringComparison.OrdinalIgnoreCase));
			RepositoryParameter end = parameters?.Find(p => string.Equals(p.Name, "EndIdx", StringComparison.OrdinalIgnoreCase));
			if(start == null || end == null || start.Value == null || end.Value == null || start.Value == DBNull.Value || end.Value == DBNull.Value) {
				return -1;
			}
			long first = Convert.ToInt64(start.Value);
			long last = Convert.ToInt64(end.Value);
			if(last == long.MaxValue || last < first) {
				return -1;
			}
			end.Value = last + 1;
			return last - first + 1;
		}

		/// <summary>Gives the caller's EndIdx back after AskOneMoreRow.</summary>
		protected static void RestorePage(RepositoryParameterCollection parameters, long pageSize) {
			if(pageSize >= 0) {
				RepositoryParameter end = parameters.Find(p => string.Equals(p.Name, "EndIdx", StringComparison.OrdinalIgnoreCase));
				end.Value = Convert.ToInt64(end.Value) - 1;
			}
		}

		public TFillable GetCustom<TFillable>(string procedureName, bool ignoreCaches) {
			return GetCustom<TFillable>(null, procedureName, ignoreCaches);
		}

		/// <summary>Runs a procedure and reads its first row as a TFillable, or the default when there is none.</summary>
		public TFillable GetCustom<TFillable>(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches) {
			using(DbCommand command = CreateCommand(parameters, procedureName))
			using(IDataReader dr = Database.ExecuteReader(command)) {
				return dr.Read() ? FillRow<TFillable>(dr, true) : default(TFillable);
			}
		}

		protected static TFillable FillRow<TFillable>(IDataReader dr, bool fillAuditFields) {
			object row = Activator.CreateInstance(typeof(TFillable), true);
			BaseEntity entity = row as BaseEntity;
			if(entity != null) {
				entity.Fill(dr, fillAuditFields);
			} else {
				((IFillable)row).Fill(dr);
			}
			return (TFillable)row;
		}
	}

	/// <summary>The modes of the Add…Parameters methods.</summary>
	public enum EntityAddParameterMode
	{
		Insert = 1,
		Update = 2
	}

	/// <summary>The modes of a save.</summary>
	public enum SaveMode
	{
		Insert = 1,
		Update = 2
	}

	/// <summary>The repository of the entity T: saving, deleting and reading it.</summary>
	public abstract class EntityRepository<T> : Repository where T : BaseEntity
	{
		/// <summary>The Add…Parameters modes: insert 1, update 2.</summary>
		protected readonly int mode_INSERT = (int)EntityAddParameterMode.Insert;
		protected readonly int mode_UPDATE = (int)EntityAddParameterMode.Update;

		protected EntityRepository(string databaseName) : base(databaseName) {
		}

		#region Overridden by the generated repositories
		protected virtual string InsertProc => null;
		protected virtual string UpdateProc => null;
		protected virtual string DeleteProc => null;

		protected virtual void AddInsertParameters(DbCommand command, T entity) {
		}

		protected virtual void AddUpdateParameters(DbCommand command, T entity) {
		}

		protected virtual void AddDeleteParameters(DbCommand command, T entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, entity.Id);
		}

		protected virtual void OnBeforeInsert(T entity) {
		}

		protected virtual void OnBeforeUpdate(T entity) {
		}

		protected virtual void InsertChildren(T entity) {
		}

		protected virtual void UpdateChildren(T entity) {
		}

		protected virtual void DeleteChildren(T entity) {
		}

		public virtual void UpdateChildrenReference(T entity) {
		}

		protected virtual void RefreshResources(T entity) {
		}

		protected virtual InsertTable<T> CreateInsertTable() {
			return new InsertTable<T>();
		}

		protected virtual UpdateTable<T> CreateUpdateTable() {
			return new UpdateTable<T>();
		}

		protected virtual string GetCUDProcedureName() {
			return null;
		}

		protected virtual void OnAfterExecuteUpdateCustom(string procName, ref T entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) {
		}

		public virtual T GetById(long Id) {
			return GetById(Id, null, false);
		}

		public virtual T GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}

		public virtual T GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, Id);
			bool audit = GetAuditFields == true;
			return GetCustom(parameters, "[dbo].[" + typeof(T).Name + (audit ? "GetById]" : "GetByIdWithoutAuditFields]"), ignoreCaches, audit);
		}
		#endregion

		#region Saving
		/// <summary>Inserts the entity (Id not yet given) or updates it, then its children.</summary>
		public virtual void Save(T entity) {
			if(entity == null) {
				return;
			}
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				if(entity.Id <= 0) {
					OnBeforeInsert(entity);
					using(DbCommand command = Database.GetStoredProcCommand(InsertProc)) {
						AddInsertParameters(command, entity);
						AddAuditParameters(command, "CreatedBy");
						entity.Id = Convert.ToInt64(Database.ExecuteScalar(command));
					}
					entity.VersionNumber = 1;
					if(entity.HasMultiLanguageAttributes) {
						RefreshResources(entity);
					}
					UpdateChildrenReference(entity);
					InsertChildren(entity);
				} else {
					OnBeforeUpdate(entity);
					using(DbCommand command = Database.GetStoredProcCommand(UpdateProc)) {
						AddUpdateParameters(command, entity);
						AddAuditParameters(command, "LastModifiedBy");
						object version = Database.ExecuteScalar(command);
						if(version != null && version != DBNull.Value) {
							entity.VersionNumber = Convert.ToInt32(version);
						}
					}
					if(entity.HasMultiLanguageAttributes) {
						RefreshResources(entity);
					}
					UpdateChildrenReference(entity);
					UpdateChildren(entity);
				}
				entity.AfterPersist();
				scope.Complete();
			}
		}

		/// <summary>Deletes the entities whose ids were removed from the list, then saves each entity of the list.</summary>
		public virtual void Save(EntityList<T> entities) {
			if(entities == null) {
				return;
			}
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				foreach(long id in entities.RemovedIds.ToArray()) {
					T removed = (T)Activator.CreateInstance(typeof(T), true);
					removed.Id = id;
					removed.MarkOld();
					Delete(removed);
				}
				entities.RemovedIds.Clear();
				foreach(T entity in entities.ToArray()) {
					Save(entity);
				}
				scope.Complete();
			}
		}

		/// <summary>Saves the entities of a list (as an EntityList, with its removed ids).</summary>
		public virtual void Save(CustomList<T> entities) {
			Save(entities as EntityList<T> ?? (entities == null ? null : new EntityList<T>(entities)));
		}

		/// <summary>Deletes the entity's children, then the entity.</summary>
		public virtual void Delete(T entity) {
			if(entity == null) {
				return;
			}
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				DeleteChildren(entity);
				using(DbCommand command = Database.GetStoredProcCommand(DeleteProc)) {
					AddDeleteParameters(command, entity);
					Database.ExecuteNonQuery(command);
				}
				entity.RuntimeState = BaseEntityStateEnum.Deleted;
				scope.Complete();
			}
		}

		/// <summary>Saves the links of an N:M aggregation: the link procedure gets the owner's id and the added and removed ids.</summary>
		public virtual void SaveAggregationList(long id, AggregationList ids, string procedureName) {
			if(ids == null) {
				return;
			}
			using(DbCommand command = Database.GetStoredProcCommand(procedureName)) {
				Database.AddInParameter(command, "Id", DbType.Int64, id);
				Database.AddInParameter(command, "AddedIds", DbType.Object, new EntityIdListDataRecord(ids.AddedIds));
				Database.AddInParameter(command, "RemovedIds", DbType.Object, new EntityIdListDataRecord(ids.RemovedIds));
				Database.ExecuteNonQuery(command);
			}
			ids.MarkAsSaved();
		}

		private void AddAuditParameters(DbCommand command, string userColumn) {
			Database.AddInParameter(command, userColumn, DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
		}
		#endregion

		#region Reading
		public T GetCustom(string procedureName, bool ignoreCaches) {
			return GetCustom(null, procedureName, ignoreCaches, false);
		}

		public T GetCustom(string procedureName, bool ignoreCaches, bool fillAuditFields) {
			return GetCustom(null, procedureName, ignoreCaches, fillAuditFields);
		}

		public T GetCustom(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches) {
			return GetCustom(parameters, procedureName, ignoreCaches, false);
		}

		/// <summary>Runs a read procedure and gives the entity of its first row, or null.</summary>
		public T GetCustom(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool fillAuditFields) {
			using(DbCommand command = CreateCommand(parameters, procedureName))
			using(IDataReader dr = Database.ExecuteReader(command)) {
				return dr.Read() ? FillRow<T>(dr, fillAuditFields) : null;
			}
		}

		public EntityList<T> GetCustomList(string procedureName, bool ignoreCaches) {
			return GetCustomList(null, procedureName, ignoreCaches, false, null);
		}

		public EntityList<T> GetCustomList(string procedureName, bool ignoreCaches, bool fillAuditFields) {
			return GetCustomList(null, procedureName, ignoreCaches, fillAuditFields, null);
		}

		public EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches) {
			return GetCustomList(parameters, procedureName, ignoreCaches, false, null);
		}

		public EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool fillAuditFields) {
			return GetCustomList(parameters, procedureName, ignoreCaches, fillAuditFields, null);
		}

		/// <summary>Runs a read procedure and gives the entities of its rows (at most maxCount when given).</summary>
		public EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool fillAuditFields, int? maxCount) {
			EntityList<T> result = new EntityList<T>();
			long pageSize = AskOneMoreRow(parameters);
			using(DbCommand command = CreateCommand(parameters, procedureName))
			using(IDataReader dr = Database.ExecuteReader(command)) {
				while(dr.Read()) {
					if(result.Count == pageSize || (maxCount.HasValue && result.Count >= maxCount.Value)) {
						result.HasMoreEntities = true;
						break;
					}
					result.Add(FillRow<T>(dr, fillAuditFields));
				}
			}
			RestorePage(parameters, pageSize);
			return result;
		}

		/// <summary>Runs an update procedure and lets the repository read its first row into the entity.</summary>
		public T ExecuteUpdateCustom(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool getAuditFields) {
			T entity = null;
			using(DbCommand command = CreateCommand(parameters, procedureName))
			using(IDataReader dr = Database.ExecuteReader(command)) {
				if(dr.Read()) {
					OnAfterExecuteUpdateCustom(procedureName, ref entity, dr, ignoreCaches, getAuditFields);
				}
			}
			return entity;
		}
		#endregion
	}
}
