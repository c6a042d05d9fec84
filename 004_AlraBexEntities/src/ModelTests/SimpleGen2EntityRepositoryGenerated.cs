using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.ModelTests
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class SimpleGen2EntityRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<SimpleGen2Entity> {
		public const string PROC_INSERT = "dbo.SimpleGen2EntityInsert";
		public const string PROC_UPDATE = "dbo.SimpleGen2EntityUpdate";
		public const string PROC_DELETE = "dbo.SimpleGen2EntityDelete";
		
		public SimpleGen2EntityRepositoryGenerated(string databaseName) :
			base(databaseName) {
		}
		
		protected override string InsertProc {
			get {
				return PROC_INSERT;
			}
		}
		
		protected override string UpdateProc {
			get {
				return PROC_UPDATE;
			}
		}
		
		protected override string DeleteProc {
			get {
				return PROC_DELETE;
			}
		}
		
		public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me() {
			var result = new List<string>();
			return result;
		}
		
		/// <summary>
		/// Private method that adds the common parameters to the database command in cases where the parameter is shared between insert and update.
		/// </summary>
		private void AddCommonParameters(DbCommand command, SimpleGen2Entity entity, Int32 mode) {
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "TextAtt", DbType.String, GetDbValue(entity.TextAtt));
			Database.AddInParameter(command, "TextAtt2", DbType.String, GetDbValue(entity.TextAtt2));
			Database.AddInParameter(command, "IntegerAtt", DbType.Int32, GetDbValue(entity.IntegerAtt));
			Database.AddInParameter(command, "DecimalAtt", DbType.Decimal, GetDbValue(entity.DecimalAtt));
			Database.AddInParameter(command, "BooleanAtt", DbType.Boolean, GetDbValue(entity.BooleanAtt));
			Database.AddInParameter(command, "DateAtt", DbType.DateTime, GetDbValue(entity.DateAtt));
			Database.AddInParameter(command, "MultiLangAtt", DbType.String, GetDbValue(entity.MultiLangAtt));
			Database.AddInParameter(command, "SimpleGen2EntitySimpleCompositionZero2One", DbType.Int64, GetDbValue(entity.SimpleGen2EntitySimpleCompositionZero2OneId));
			Database.AddInParameter(command, "SimpleGen2EntitySimpleCompositionOne2Many", DbType.Int64, GetDbValue(entity.SimpleGen2EntitySimpleCompositionOne2ManyId));
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
			
		}
		
		/// <summary>
		/// Method that sets the parameters for the insert command.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, SimpleGen2Entity entity) {
			AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Method that sets the parameters for the update command.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, SimpleGen2Entity entity) {
			AddCommonParameters(command, entity, 2);
		}
		
		/// <summary>
		/// Method that sets the parameters for the delete command.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, SimpleGen2Entity entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		protected override void OnBeforeInsert(SimpleGen2Entity entity) {
		}
		
		protected override void OnBeforeUpdate(SimpleGen2Entity entity) {
		}
		
		protected override void InsertChildren(SimpleGen2Entity entity) {
			if (entity.SimpleCompositionZero2OneFilled) {
				entity.SimpleCompositionZero2One.Persist();
			}
			if (entity.SimpleCompositionOne2ManyFilled) {
				SimpleGen2EntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
			}
			
			if (entity.NonPersistableCompositionOne2ManyFilled) {
				NonPersistableGen2EntityGenerated.Repository.Save(entity.NonPersistableCompositionOne2Many);
			}
		}
		
		public override void UpdateChildrenReference(SimpleGen2Entity entity) {
			base.UpdateChildrenReference(entity);
			
			if (entity.SimpleCompositionZero2OneFilled) {
				entity.SimpleCompositionZero2One.SimpleGen2EntitySimpleCompositionZero2OneId = entity.Id;
			}
			
			if (entity.SimpleCompositionOne2ManyFilled) {
				foreach(SimpleGen2Entity simpleCompositionOne2ManyEntity in entity.SimpleCompositionOne2Many) {				
					simpleCompositionOne2ManyEntity.SimpleGen2EntitySimpleCompositionOne2ManyId = entity.Id;
				}
			}
			
			if (entity.NonPersistableCompositionOne2ManyFilled) {
				foreach(NonPersistableGen2Entity nonPersistableCompositionOne2ManyEntity in entity.NonPersistableCompositionOne2Many) {				
					nonPersistableCompositionOne2ManyEntity.SimpleGen2EntityNonPersistableCompositionOne2ManyId = entity.Id;
				}
			}
		}
		
		protected override void UpdateChildren(SimpleGen2Entity entity) {
			if (entity.SimpleCompositionZero2OneFilled) {
				entity.SimpleCompositionZero2One.Persist();
			}
			
			if (entity.SimpleCompositionOne2ManyFilled || entity.SimpleCompositionOne2ManyRemovedIdsFilled) {
				SimpleGen2EntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
			}
			
			if (entity.NonPersistableCompositionOne2ManyFilled || entity.NonPersistableCompositionOne2ManyRemovedIdsFilled) {
				NonPersistableGen2EntityGenerated.Repository.Save(entity.NonPersistableCompositionOne2Many);
			}
		}
		
		protected override void DeleteChildren(SimpleGen2Entity entity) {
			if (entity.SimpleCompositionZero2One != null) {
				entity.SimpleCompositionZero2One.Delete();
			}
			
			if (entity != null && entity.SimpleCompositionOne2Many != null && entity.SimpleCompositionOne2Many.Count > 0) {
				entity.SimpleCompositionOne2Many.Clear();
				SimpleGen2EntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
			}
			
			if (entity != null && entity.NonPersistableCompositionOne2Many != null && entity.NonPersistableCompositionOne2Many.Count > 0) {
				entity.NonPersistableCompositionOne2Many.Clear();
				NonPersistableGen2EntityGenerated.Repository.Save(entity.NonPersistableCompositionOne2Many);
			}
		}
		
		protected override void RefreshResources(SimpleGen2Entity entity) {
			if (entity.MultiLangAtt != null) {
				foreach(CultureInfo culture in entity.MultiLangAtt.Values.Keys) {
					using (DbCommand refreshResourcesCommand = Database.GetStoredProcCommand("usp_RefreshEntityResources")) {
						Database.AddInParameter(refreshResourcesCommand, "Entity", DbType.String, GetDbValue("SimpleGen2Entity"));
						Database.AddInParameter(refreshResourcesCommand, "Id", DbType.Int64, GetDbValue(entity.Id));
						Database.AddInParameter(refreshResourcesCommand, "Name", DbType.String, GetDbValue("MultiLangAtt"));
						Database.AddInParameter(refreshResourcesCommand, "Culture", DbType.String, GetDbValue(culture.Name));
						Database.AddInParameter(refreshResourcesCommand, "Value", DbType.String, GetDbValue(entity.MultiLangAtt.Values[culture]));
						Database.ExecuteNonQuery(refreshResourcesCommand);
					}
				}
			} else {
				using (DbCommand resourceRemovalCommand = Database.GetSqlStringCommand("Delete from [SimpleGen2Entity_Resources] where [InstanceId] = @Id and [ColumnName] = @Name")) {
					Database.AddInParameter(resourceRemovalCommand, "Id", DbType.Int64, GetDbValue(entity.Id));
					Database.AddInParameter(resourceRemovalCommand, "Name", DbType.String, GetDbValue("MultiLangAtt"));
					Database.ExecuteNonQuery(resourceRemovalCommand);
				}
			}
		}
		
		public System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, String> LoadResources(SimpleGen2Entity entity, string fieldName) {
			var values = new System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, String>();
			
			using (DbCommand cmd = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [SimpleGen2Entity_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name")) {
				Database.AddInParameter(cmd, "Id", DbType.Int64, GetDbValue(entity.Id));
				Database.AddInParameter(cmd, "Name", DbType.String, GetDbValue(fieldName));
				using (IDataReader dataReader = Database.ExecuteReader(cmd)) {
					if (dataReader.Read()) {
						do {
							var language = BaseEntity.GetString(dataReader, "ColumnLanguage");
							var cultureValue = BaseEntity.GetString(dataReader, "ColumnValue");
							values.Add(CultureInfo.GetCultureInfo(language), cultureValue);
						} while (dataReader.Read());
						dataReader.Close();
					}
				}
			}
			
			return values;
		}
		
		/// <summary>Override of CreateInsertTable that creates a temporal instance of the InsertTable specific for SimpleGen2Entity.</summary>
		protected override Fenlalio.CommonLibrary.Entities.InsertTable<SimpleGen2Entity> CreateInsertTable() {
			var result = new SimpleGen2EntityInsertTable();
			return result;
		}
		
		/// <summary>Override of CreateUpdateTable that creates a temporal instance of the UpdateTable specific for SimpleGen2Entity.</summary>
		protected override Fenlalio.CommonLibrary.Entities.UpdateTable<SimpleGen2Entity> CreateUpdateTable() {
			var result = new SimpleGen2EntityUpdateTable();
			return result;
		}
		
		protected override String GetCUDProcedureName() {
			 return ("[dbo].[SimpleGen2EntityBulkCUD]");
		}
		
		
		
		#region Structured Retrieves
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 and retrieves only one element (only first is considered, rest are discarded).</summary>
		public virtual SimpleGen2EntityAttGrp3 SimpleGen2EntityByTextAttGrp3() {
			return SimpleGen2EntityByTextAttGrp3(default(String));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SearchText and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual SimpleGen2EntityAttGrp3 SimpleGen2EntityByTextAttGrp3(String SearchText) {
			return SimpleGen2EntityByTextAttGrp3(SearchText, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SearchText and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual SimpleGen2EntityAttGrp3 SimpleGen2EntityByTextAttGrp3(String SearchText, Boolean ignoreCaches) {
			SimpleGen2EntityAttGrp3 result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(SearchText));
			result = this.GetCustom<SimpleGen2EntityAttGrp3>(repositoryParameters, "[dbo].[SimpleGen2EntitySimpleGen2EntityByTextAttGrp3]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3.</summary>
		public virtual Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> SimpleGen2EntityByTextAttGrp3List() {
			return SimpleGen2EntityByTextAttGrp3List(default(String));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SearchText.</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> SimpleGen2EntityByTextAttGrp3List(String SearchText) {
			return SimpleGen2EntityByTextAttGrp3List(SearchText, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SearchText.</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> SimpleGen2EntityByTextAttGrp3List(String SearchText, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(SearchText));
			result = this.GetCustomList<SimpleGen2EntityAttGrp3>(repositoryParameters, "[dbo].[SimpleGen2EntitySimpleGen2EntityByTextAttGrp3List]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityByTextCustomResult.</summary>
		public virtual Fenlalio.CommonLibrary.Entities.PagedList<SimpleGen2EntityByTextCustomResultQueryResultSet> SimpleGen2EntityByTextCustomResult() {
			return SimpleGen2EntityByTextCustomResult(default(String));
		}
		
		/// <summary>Queries all SimpleGen2EntityByTextCustomResult with the given SearchText.</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual Fenlalio.CommonLibrary.Entities.PagedList<SimpleGen2EntityByTextCustomResultQueryResultSet> SimpleGen2EntityByTextCustomResult(String SearchText) {
			return SimpleGen2EntityByTextCustomResult(SearchText, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityByTextCustomResult with the given SearchText.</summary>
		/// <param name="SearchText">The search text.</param>
		public virtual Fenlalio.CommonLibrary.Entities.PagedList<SimpleGen2EntityByTextCustomResultQueryResultSet> SimpleGen2EntityByTextCustomResult(String SearchText, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Entities.PagedList<SimpleGen2EntityByTextCustomResultQueryResultSet> result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(SearchText));
			result = this.GetCustomList<SimpleGen2EntityByTextCustomResultQueryResultSet>(repositoryParameters, "[dbo].[SimpleGen2EntitySimpleGen2EntityByTextCustomResult]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, NewTextAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="NewTextAtt">The new text att.</param>
		public virtual SimpleGen2Entity SimpleGen2EntityCustomUpdate(Int64 Id, String NewTextAtt) {
			return SimpleGen2EntityCustomUpdate(Id, NewTextAtt, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, NewTextAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="NewTextAtt">The new text att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity SimpleGen2EntityCustomUpdate(Int64 Id, String NewTextAtt, System.Boolean? GetAuditFields) {
			return SimpleGen2EntityCustomUpdate(Id, NewTextAtt, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, NewTextAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="NewTextAtt">The new text att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity SimpleGen2EntityCustomUpdate(Int64 Id, String NewTextAtt, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			SimpleGen2Entity result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			repositoryParameters.AddInParameter("NewTextAtt", System.Data.DbType.String, GetDbValue(NewTextAtt));
			repositoryParameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			repositoryParameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			repositoryParameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			repositoryParameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			repositoryParameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			repositoryParameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(!Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? BusinessTransaction.CurrentContext.LoginUserRole : default(Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)));
			repositoryParameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			repositoryParameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			result = ExecuteUpdateCustom(repositoryParameters, "[dbo].[SimpleGen2EntitySimpleGen2EntityCustomUpdate]", ignoreCaches, GetAuditFields ?? false);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		public override SimpleGen2Entity GetById(Int64 Id) {
			return GetById(Id, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public override SimpleGen2Entity GetById(Int64 Id, System.Boolean? GetAuditFields) {
			return GetById(Id, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public override SimpleGen2Entity GetById(Int64 Id, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			SimpleGen2Entity result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields == true) {
				result = this.GetCustom(repositoryParameters, "[dbo].[SimpleGen2EntityGetById]", ignoreCaches, true);
			} else {
				result = this.GetCustom(repositoryParameters, "[dbo].[SimpleGen2EntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		public virtual SimpleGen2Entity AttGrp1Update(Int64 Id, String TextAtt, Int32 IntegerAtt) {
			return AttGrp1Update(Id, TextAtt, IntegerAtt, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity AttGrp1Update(Int64 Id, String TextAtt, Int32 IntegerAtt, System.Boolean? GetAuditFields) {
			return AttGrp1Update(Id, TextAtt, IntegerAtt, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity AttGrp1Update(Int64 Id, String TextAtt, Int32 IntegerAtt, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			SimpleGen2Entity result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			repositoryParameters.AddInParameter("TextAtt", System.Data.DbType.String, GetDbValue(TextAtt));
			repositoryParameters.AddInParameter("IntegerAtt", System.Data.DbType.Int32, GetDbValue(IntegerAtt));
			repositoryParameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			repositoryParameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			repositoryParameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			repositoryParameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			repositoryParameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			repositoryParameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(!Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? BusinessTransaction.CurrentContext.LoginUserRole : default(Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)));
			repositoryParameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			repositoryParameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			result = ExecuteUpdateCustom(repositoryParameters, "[dbo].[SimpleGen2EntityAttGrp1Update]", ignoreCaches, GetAuditFields ?? false);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SimpleGen2EntityId.</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> BySimpleGen2EntityAttGrp3SimpleCompositionOne2Many(Int64 SimpleGen2EntityId) {
			return BySimpleGen2EntityAttGrp3SimpleCompositionOne2Many(SimpleGen2EntityId, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given SimpleGen2EntityId.</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> BySimpleGen2EntityAttGrp3SimpleCompositionOne2Many(Int64 SimpleGen2EntityId, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityAttGrp3> result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SimpleGen2EntityId", System.Data.DbType.Int64, GetDbValue(SimpleGen2EntityId));
			result = this.GetCustomList<SimpleGen2EntityAttGrp3>(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntityAttGrp3SimpleCompositionOne2Many]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		public virtual SimpleGen2EntityAttGrp3 GetAttGrp3ById(Int64 Id) {
			return GetAttGrp3ById(Id, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp3 with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		public virtual SimpleGen2EntityAttGrp3 GetAttGrp3ById(Int64 Id, Boolean ignoreCaches) {
			SimpleGen2EntityAttGrp3 result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			result = this.GetCustom<SimpleGen2EntityAttGrp3>(repositoryParameters, "[dbo].[SimpleGen2EntityGetAttGrp3ById]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		public virtual SimpleGen2Entity AttGrp3Update(Int64 Id, String TextAtt, Int32 IntegerAtt) {
			return AttGrp3Update(Id, TextAtt, IntegerAtt, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity AttGrp3Update(Int64 Id, String TextAtt, Int32 IntegerAtt, System.Boolean? GetAuditFields) {
			return AttGrp3Update(Id, TextAtt, IntegerAtt, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given Id, TextAtt, IntegerAtt and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		/// <param name="TextAtt">The text att.</param>
		/// <param name="IntegerAtt">The integer att.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity AttGrp3Update(Int64 Id, String TextAtt, Int32 IntegerAtt, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			SimpleGen2Entity result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			repositoryParameters.AddInParameter("TextAtt", System.Data.DbType.String, GetDbValue(TextAtt));
			repositoryParameters.AddInParameter("IntegerAtt", System.Data.DbType.Int32, GetDbValue(IntegerAtt));
			repositoryParameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			repositoryParameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			repositoryParameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			repositoryParameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			repositoryParameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			repositoryParameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(!Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? BusinessTransaction.CurrentContext.LoginUserRole : default(Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)));
			repositoryParameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			repositoryParameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			result = ExecuteUpdateCustom(repositoryParameters, "[dbo].[SimpleGen2EntityAttGrp3Update]", ignoreCaches, GetAuditFields ?? false);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp1 with the given SimpleGen2EntityId and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual SimpleGen2EntityAttGrp1 BySimpleGen2EntityAttGrp1SimpleCompositionZero2One(Int64 SimpleGen2EntityId) {
			return BySimpleGen2EntityAttGrp1SimpleCompositionZero2One(SimpleGen2EntityId, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp1 with the given SimpleGen2EntityId and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual SimpleGen2EntityAttGrp1 BySimpleGen2EntityAttGrp1SimpleCompositionZero2One(Int64 SimpleGen2EntityId, Boolean ignoreCaches) {
			SimpleGen2EntityAttGrp1 result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SimpleGen2EntityId", System.Data.DbType.Int64, GetDbValue(SimpleGen2EntityId));
			result = this.GetCustom<SimpleGen2EntityAttGrp1>(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntityAttGrp1SimpleCompositionZero2One]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp4 with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		public virtual SimpleGen2EntityAttGrp4 GetAttGrp4ById(Int64 Id) {
			return GetAttGrp4ById(Id, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2EntityAttGrp4 with the given Id and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="Id">The id.</param>
		public virtual SimpleGen2EntityAttGrp4 GetAttGrp4ById(Int64 Id, Boolean ignoreCaches) {
			SimpleGen2EntityAttGrp4 result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			result = this.GetCustom<SimpleGen2EntityAttGrp4>(repositoryParameters, "[dbo].[SimpleGen2EntityGetAttGrp4ById]", ignoreCaches);
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual SimpleGen2Entity BySimpleGen2EntitySimpleCompositionZero2One(Int64 SimpleGen2EntityId) {
			return BySimpleGen2EntitySimpleCompositionZero2One(SimpleGen2EntityId, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity BySimpleGen2EntitySimpleCompositionZero2One(Int64 SimpleGen2EntityId, System.Boolean? GetAuditFields) {
			return BySimpleGen2EntitySimpleCompositionZero2One(SimpleGen2EntityId, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId and retrieves only one element (only first is considered, rest are discarded).</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual SimpleGen2Entity BySimpleGen2EntitySimpleCompositionZero2One(Int64 SimpleGen2EntityId, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			SimpleGen2Entity result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SimpleGen2EntityId", System.Data.DbType.Int64, GetDbValue(SimpleGen2EntityId));
			if (GetAuditFields != null && GetAuditFields == true) {
				result = this.GetCustom(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntitySimpleCompositionZero2One]", ignoreCaches, true);
			} else {
				result = this.GetCustom(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntitySimpleCompositionZero2OneWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId.</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BySimpleGen2EntitySimpleCompositionOne2Many(Int64 SimpleGen2EntityId) {
			return BySimpleGen2EntitySimpleCompositionOne2Many(SimpleGen2EntityId, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId.</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BySimpleGen2EntitySimpleCompositionOne2Many(Int64 SimpleGen2EntityId, System.Boolean? GetAuditFields) {
			return BySimpleGen2EntitySimpleCompositionOne2Many(SimpleGen2EntityId, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityId.</summary>
		/// <param name="SimpleGen2EntityId">The simple gen2 entity id.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BySimpleGen2EntitySimpleCompositionOne2Many(Int64 SimpleGen2EntityId, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SimpleGen2EntityId", System.Data.DbType.Int64, GetDbValue(SimpleGen2EntityId));
			if (GetAuditFields != null && GetAuditFields == true) {
				result = this.GetCustomList(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntitySimpleCompositionOne2Many]", ignoreCaches, true);
			} else {
				result = this.GetCustomList(repositoryParameters, "[dbo].[SimpleGen2EntityBySimpleGen2EntitySimpleCompositionOne2ManyWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity .</summary>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> GetAll() {
			return GetAll(default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity .</summary>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> GetAll(System.Boolean? GetAuditFields) {
			return GetAll(GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity .</summary>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> GetAll(System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> result;
			if (GetAuditFields != null && GetAuditFields == true) {
				result = this.GetCustomList("[dbo].[SimpleGen2EntityGetAll]", ignoreCaches, true);
			} else {
				result = this.GetCustomList("[dbo].[SimpleGen2EntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityIds, StartIdx, EndIdx.</summary>
		/// <param name="SimpleGen2EntityIds">The simple gen2 entity ids.</param>
		/// <param name="StartIdx">The start idx.</param>
		/// <param name="EndIdx">The end idx.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SimpleGen2EntityIds, System.Int64? StartIdx, System.Int64? EndIdx) {
			return BulkLoad(SimpleGen2EntityIds, StartIdx, EndIdx, default(System.Boolean?), default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityIds, StartIdx, EndIdx.</summary>
		/// <param name="SimpleGen2EntityIds">The simple gen2 entity ids.</param>
		/// <param name="StartIdx">The start idx.</param>
		/// <param name="EndIdx">The end idx.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SimpleGen2EntityIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields) {
			return BulkLoad(SimpleGen2EntityIds, StartIdx, EndIdx, GetAuditFields, default(Boolean));
		}
		
		/// <summary>Queries all SimpleGen2Entity with the given SimpleGen2EntityIds, StartIdx, EndIdx.</summary>
		/// <param name="SimpleGen2EntityIds">The simple gen2 entity ids.</param>
		/// <param name="StartIdx">The start idx.</param>
		/// <param name="EndIdx">The end idx.</param>
		/// <param name="GetAuditFields">get audit fields.</param>
		public virtual Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SimpleGen2EntityIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields, Boolean ignoreCaches) {
			Fenlalio.CommonLibrary.Entities.EntityList<SimpleGen2Entity> result;
			RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();
			
			repositoryParameters.AddInParameter("SimpleGen2EntityIds", System.Data.DbType.Object, GetDbValue(SimpleGen2EntityIds));
			if (SimpleGen2EntityIds == null) {
				repositoryParameters.Last().Value = null;
			}
			repositoryParameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx ?? 1));
			repositoryParameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			if (GetAuditFields != null && GetAuditFields == true) {
				result = this.GetCustomList(repositoryParameters, "[dbo].[SimpleGen2EntityBulkLoad]", ignoreCaches, true);
			} else {
				result = this.GetCustomList(repositoryParameters, "[dbo].[SimpleGen2EntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		
		/// <summary>Method that will be executed after the update custom implementations</summary>
		protected override void OnAfterExecuteUpdateCustom(String procName, ref SimpleGen2Entity entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (procName == ("[dbo].[SimpleGen2EntitySimpleGen2EntityCustomUpdate]")) {
				OnAfterExecuteSimpleGen2EntityCustomUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
			if (procName == ("[dbo].[SimpleGen2EntityAttGrp1Update]")) {
				OnAfterExecuteAttGrp1Update(ref entity, dr, ignoreCaches, getAuditFields);
			}
			if (procName == ("[dbo].[SimpleGen2EntityAttGrp3Update]")) {
				OnAfterExecuteAttGrp3Update(ref entity, dr, ignoreCaches, getAuditFields);
			}
		}
		
		/// <summary>Method that will be executed after  execute SimpleGen2EntityCustomUpdate</summary>
		protected virtual void OnAfterExecuteSimpleGen2EntityCustomUpdate(ref SimpleGen2Entity entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (entity == null) {
				entity = new SimpleGen2Entity();
			}
			entity.MarkOld();
			
			if (dr.IsDBNull(dr.GetOrdinal("TextAtt")) == false) {
				entity.TextAtt = BaseEntity.GetString(dr, "TextAtt");
			}
			
			entity.IsDirty = false;
		}
		
		/// <summary>Method that will be executed after  execute SimpleGen2EntityAttGrp1Update</summary>
		protected virtual void OnAfterExecuteAttGrp1Update(ref SimpleGen2Entity entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (entity == null) {
				entity = new SimpleGen2Entity();
			}
			entity.MarkOld();
			
			if (dr.IsDBNull(dr.GetOrdinal("VersionNumber")) == false) {
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			
			entity.IsDirty = false;
		}
		
		/// <summary>Method that will be executed after  execute SimpleGen2EntityAttGrp3Update</summary>
		protected virtual void OnAfterExecuteAttGrp3Update(ref SimpleGen2Entity entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (entity == null) {
				entity = new SimpleGen2Entity();
			}
			entity.MarkOld();
			
			if (dr.IsDBNull(dr.GetOrdinal("VersionNumber")) == false) {
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			
			entity.IsDirty = false;
		}
		#endregion
	}
}
