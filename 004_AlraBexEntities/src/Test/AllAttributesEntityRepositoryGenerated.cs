using System;
using System.Linq;

namespace AlraBex.Entities.Test
{
    /// <summary>This is the abstract base class of all the repositories of the "AllAttributesEntity" entity.  Do not write your implementation here but rather in the AllAttributesEntityRepository class</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AllAttributesEntityRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<global::AlraBex.Entities.Test.AllAttributesEntity>
    {

        #region insert proc
        /// <summary>The name of the AllAttributesEntity Insert proc</summary>
        public const string PROC_INSERT = "dbo.AllAttributesEntityInsert";

        #endregion

        #region update proc
        /// <summary>The name of the AllAttributesEntity Update proc</summary>
        public const string PROC_UPDATE = "dbo.AllAttributesEntityUpdate";

        #endregion

        #region Delete proc
        /// <summary>The name of the AllAttributesEntity Delete proc</summary>
        public const string PROC_DELETE = "dbo.AllAttributesEntityDelete";

        #endregion


        /// <summary>Creates a new AllAttributesEntityRepository</summary>
        /// <param name="databaseName">The name of the Database</param>
        public AllAttributesEntityRepositoryGenerated(string databaseName) : base(databaseName) { }

        /// <summary>Gets the Insert Proceduremethod name</summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>Gets the Update Proceduremethod name</summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>Gets the Delete Proceduremethod name</summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        /// <summary>
        /// returns the names of all objects which can refer to this object by reference infos
        /// </summary>
        public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();

            return names;
        }

        private void AddCommonParameters(System.Data.Common.DbCommand command, AllAttributesEntity entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "NullableBoolean", System.Data.DbType.Boolean, GetDbValue(entity.NullableBoolean));
            Database.AddInParameter(command, "Text", System.Data.DbType.String, GetDbValue(entity.Text));
            Database.AddInParameter(command, "Password", System.Data.DbType.String, GetDbValue(entity.Password));
            Database.AddInParameter(command, "PhoneNumber", System.Data.DbType.String, GetDbValue(entity.PhoneNumber));
            Database.AddInParameter(command, "Short", System.Data.DbType.Int16, GetDbValue(entity.Short));
            Database.AddInParameter(command, "Integer", System.Data.DbType.Int32, GetDbValue(entity.Integer));
            Database.AddInParameter(command, "Long", System.Data.DbType.Int64, GetDbValue(entity.Long));
            Database.AddInParameter(command, "Float", System.Data.DbType.Single, GetDbValue(entity.Float));
            Database.AddInParameter(command, "Double", System.Data.DbType.Double, GetDbValue(entity.Double));
            Database.AddInParameter(command, "DecimalValue", System.Data.DbType.Decimal, GetDbValue(entity.DecimalValue));
            Database.AddInParameter(command, "CurrencyValue", System.Data.DbType.Decimal, GetDbValue(entity.CurrencyValue));
            Database.AddInParameter(command, "Binary", System.Data.DbType.Binary, GetDbValue(entity.Binary));
            Database.AddInParameter(command, "Boolean", System.Data.DbType.Boolean, GetDbValue(entity.Boolean));
            Database.AddInParameter(command, "Enum", System.Data.DbType.Int32, GetDbValue(entity.Enum));
            Database.AddInParameter(command, "Date", System.Data.DbType.DateTime2, GetDbValue(entity.Date));
            Database.AddInParameter(command, "Aggregation", System.Data.DbType.Int64, GetDbValue(entity.AggregationId));
            Database.AddInParameter(command, "CommercialTermCode", System.Data.DbType.String, GetDbValue(entity.CommercialTermCode));
            Database.AddInParameter(command, "CommercialTermVersion", System.Data.DbType.String, GetDbValue(entity.CommercialTermVersion));
            Database.AddInParameter(command, "CommercialTermNorm", System.Data.DbType.String, GetDbValue(entity.CommercialTermNorm));
            Database.AddInParameter(command, "CountryCode", System.Data.DbType.String, GetDbValue(entity.CountryCode));
            Database.AddInParameter(command, "CountryVersion", System.Data.DbType.String, GetDbValue(entity.CountryVersion));
            Database.AddInParameter(command, "CountryNorm", System.Data.DbType.String, GetDbValue(entity.CountryNorm));
            Database.AddInParameter(command, "CountryDivisionCode", System.Data.DbType.String, GetDbValue(entity.CountryDivisionCode));
            Database.AddInParameter(command, "CountryDivisionVersion", System.Data.DbType.String, GetDbValue(entity.CountryDivisionVersion));
            Database.AddInParameter(command, "CountryDivisionNorm", System.Data.DbType.String, GetDbValue(entity.CountryDivisionNorm));
            Database.AddInParameter(command, "CountrySubDivisionCode", System.Data.DbType.String, GetDbValue(entity.CountrySubDivisionCode));
            Database.AddInParameter(command, "CountrySubDivisionVersion", System.Data.DbType.String, GetDbValue(entity.CountrySubDivisionVersion));
            Database.AddInParameter(command, "CountrySubDivisionNorm", System.Data.DbType.String, GetDbValue(entity.CountrySubDivisionNorm));
            Database.AddInParameter(command, "CurrencyCode", System.Data.DbType.String, GetDbValue(entity.CurrencyCode));
            Database.AddInParameter(command, "LanguageCode", System.Data.DbType.String, GetDbValue(entity.LanguageCode));
            Database.AddInParameter(command, "LanguageVersion", System.Data.DbType.String, GetDbValue(entity.LanguageVersion));
            Database.AddInParameter(command, "LanguageNorm", System.Data.DbType.String, GetDbValue(entity.LanguageNorm));
            Database.AddInParameter(command, "TimeZoneCode", System.Data.DbType.String, GetDbValue(entity.TimeZoneCode));
            Database.AddInParameter(command, "CultureCode", System.Data.DbType.String, GetDbValue(entity.CultureCode));
            Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds the Insert OR Replace input parameters
        /// </summary>
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, AllAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds the Update input parameters
        /// </summary>
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, AllAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Adds the Delete input parameters
        /// </summary>
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, AllAttributesEntity entity)
        {
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// method which is called before the entity is inserted
        /// </summary>
        /// <param name="entity"></param>
        protected override void OnBeforeInsert(global::AlraBex.Entities.Test.AllAttributesEntity entity)
        {

        }

        /// <summary>
        /// method which is called before the entity is updated
        /// </summary>
        /// <param name="entity"></param>
        protected override void OnBeforeUpdate(global::AlraBex.Entities.Test.AllAttributesEntity entity)
        {

        }


        /// <summary>
        /// Inserts all the children of AllAttributesEntity
        /// </summary>
        /// <param name="entity">the input AllAttributesEntity</param>
        protected override void InsertChildren(AllAttributesEntity entity)
        {
            ////save any aggregated entities which are aggregations : AggregatedEntity
            if (entity.MultipleAggregationFilled || entity.MultipleAggregationAddedIdsFilled)
            {
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.MultipleAggregationIds, "[dbo].[AllAttributesEntityMultipleAggregationBulkCUD]");
            }
            ////save any aggregated entities which are aggregations : AggregatedEntity
            if (entity.AddRemoveAggregationFilled || entity.AddRemoveAggregationAddedIdsFilled)
            {
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AddRemoveAggregationIds, "[dbo].[AllAttributesEntityAddRemoveAggregationBulkCUD]");
            }
            //save any composed entities which are compositions: CompositionEntity
            if (entity.CompositionFilled)
            {
                entity.Composition.Persist( );
            }
            ////save any composed entities which are compositions: AllAttributesEntityMultipleChild
            if (entity.MultipleCompositionFilled)
            {
                AlraBex.Entities.Test.AllAttributesEntityMultipleChildGenerated.Repository.Save(entity.MultipleComposition);
            }
        }


        /// <summary>
        /// Updates the references to the parent in all children entities
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(AllAttributesEntity entity)
        {
            base.UpdateChildrenReference(entity);

            if (entity.CompositionFilled)
            {
                entity.Composition.AllAttributesEntityCompositionId = entity.Id;
            }
            if (entity.MultipleCompositionFilled)
            {
                foreach (var child in entity.MultipleComposition)
                {
                    child.AllAttributesEntityMultipleCompositionId = entity.Id;
                }
            }

        }

        /// <summary>
        /// Update all the children linked to the input entity
        /// </summary>
        /// <param name="entity">input container Entity</param>
        protected override void UpdateChildren(AllAttributesEntity entity)
        {
            //update aggregated entity lists : AggregatedEntity
            if (entity.MultipleAggregationFilled || entity.MultipleAggregationRemovedIdsFilled)
            {
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.MultipleAggregationIds, "[dbo].[AllAttributesEntityMultipleAggregationBulkCUD]");
            }
            //update aggregated entity lists : AggregatedEntity
            if (entity.AddRemoveAggregationFilled || entity.AddRemoveAggregationRemovedIdsFilled)
            {
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AddRemoveAggregationIds, "[dbo].[AllAttributesEntityAddRemoveAggregationBulkCUD]");
            }
            //save any composed entities which are compositions: CompositionEntity
            if (entity.CompositionFilled)
            {
                entity.Composition.Persist( );
            }
            //save any composed entity lists which are compositions : AllAttributesEntityMultipleChild
            if (entity.MultipleCompositionFilled || entity.MultipleCompositionRemovedIdsFilled)
            {
                AlraBex.Entities.Test.AllAttributesEntityMultipleChildGenerated.Repository.Save(entity.MultipleComposition);
            }
        }

        /// <summary>
        /// Deletes all the children of AllAttributesEntity
        /// </summary>
        /// <param name="entity">the input AllAttributesEntity</param>
        protected override void DeleteChildren(AllAttributesEntity entity)
        {
            //delete the aggregated entities which are aggregations : AggregatedEntity
            if (entity.MultipleAggregationIds.Count > 0 || entity.MultipleAggregationRemovedIdsFilled)
            {
                entity.MultipleAggregationIds.Clear();
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.MultipleAggregationIds, "[dbo].[AllAttributesEntityMultipleAggregationBulkCUD]");
            }
            //delete the aggregated entities which are aggregations : AggregatedEntity
            if (entity.AddRemoveAggregationIds.Count > 0 || entity.AddRemoveAggregationRemovedIdsFilled)
            {
                entity.AddRemoveAggregationIds.Clear();
                AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AddRemoveAggregationIds, "[dbo].[AllAttributesEntityAddRemoveAggregationBulkCUD]");
            }
            //delete the composed entity which are compositions : CompositionEntity
            if (entity.Composition != null)
            {
                entity.Composition.Delete( );
            }
            //delete the composed entity lists which are compositions : AllAttributesEntityMultipleChild
            if (entity != null)
            {
                if (entity.MultipleComposition != null && entity.MultipleComposition.Count > 0)
                {
                    entity.MultipleComposition.Clear();
                    AlraBex.Entities.Test.AllAttributesEntityMultipleChildGenerated.Repository.Save(entity.MultipleComposition);
                }
            }
        }

        /// <summary>Builds a new instance of the InsertTable</summary>
        protected override Fenlalio.CommonLibrary.Entities.InsertTable<AllAttributesEntity> CreateInsertTable()
        {
            return new AlraBex.Entities.Test.AllAttributesEntityInsertTable();
        }

        /// <summary>Builds a new instance of the UpdateTable</summary>
        protected override Fenlalio.CommonLibrary.Entities.UpdateTable<AllAttributesEntity> CreateUpdateTable()
        {
            return new AlraBex.Entities.Test.AllAttributesEntityUpdateTable();
        }

        /// <summary>Gets the name of the CUD procedure on the DB</summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[AllAttributesEntityBulkCUD]";
        }

        /// <summary>
        /// Gets from the underlying database all the AllAttributesEntity entities and
        /// returns a  strongly typed PagedList&lt;QuickSearchQueryResultSet>.
        /// Firstly, all the AllAttributesEntity entities are retrieved from the database using a stored procedure.
        /// After this, the correct ordering for the results is applied according to the sortExpression input parameter.
        /// The sortOrder parameters expects a &quot;ASCENDING&quot; or any other value for descending order.
        /// Finally the paging is applied starting from the startIndex with a size of pageSize.
        /// </summary>
        /// <param name="args">wrappes all the search criteria</param>
        /// <returns>a PagedList&lt;QuickSearchQueryResultSet> filled from the DB</returns>
        public virtual Fenlalio.CommonLibrary.Entities.PagedList<AlraBex.Entities.Test.QuickSearchQueryResultSet> QuickSearch(AlraBex.Entities.Test.QuickSearchQueryParameters args)
        {
            return QuickSearch(args, false);
        }

        /// <summary>
        /// Gets from the underlying database all the AllAttributesEntity entities and
        /// returns a  strongly typed PagedList&lt;QuickSearchQueryResultSet>.
        /// Firstly, all the AllAttributesEntity entities are retrieved from the database using a stored procedure.
        /// After this, the correct ordering for the results is applied according to the sortExpression input parameter.
        /// The sortOrder parameters expects a &quot;ASCENDING&quot; or any other value for descending order.
        /// Finally the paging is applied starting from the startIndex with a size of pageSize.
        /// </summary>
        /// <param name="args">wrappes all the search criteria</param>
        /// <param name="ignoreCaches">force the retrieval of data from the DB</param>
        /// <returns>a PagedList&lt;QuickSearchQueryResultSet> filled from the DB</returns>
        public virtual Fenlalio.CommonLibrary.Entities.PagedList<AlraBex.Entities.Test.QuickSearchQueryResultSet> QuickSearch(AlraBex.Entities.Test.QuickSearchQueryParameters args, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.PagedList<AlraBex.Entities.Test.QuickSearchQueryResultSet> retList;

            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("SearchCriteria", System.Data.DbType.String, GetDbValue(args.SearchCriteria, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EnumAtt", System.Data.DbType.Int32, GetDbValue(args.EnumAtt, args.AddJokerCharToTextFields));
            retList = GetCustomList<AlraBex.Entities.Test.QuickSearchQueryResultSet>(parameters, "[dbo].[AllAttributesEntityQuickSearch]", ignoreCaches);
            return retList;
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entity with the input Id
        /// </summary>
        public override AlraBex.Entities.Test.AllAttributesEntity GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entity with the input Id
        /// </summary>
        public override AlraBex.Entities.Test.AllAttributesEntity GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entity with the input Id
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public override AlraBex.Entities.Test.AllAttributesEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            AlraBex.Entities.Test.AllAttributesEntity retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustom(parameters, "[dbo].[AllAttributesEntityGetById]", ignoreCaches, true);
            }
            else
            {
                retList = GetCustom(parameters, "[dbo].[AllAttributesEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : Aggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetByAggregation(long AggregationId)
        {
            return GetByAggregation(AggregationId, null, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : Aggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetByAggregation(long AggregationId, bool? GetAuditFields)
        {
            return GetByAggregation(AggregationId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : Aggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetByAggregation(long AggregationId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AggregationId", System.Data.DbType.Int64, GetDbValue(AggregationId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityGetByAggregation]", ignoreCaches, true, null);
            }
            else
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityGetByAggregationWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityMultipleAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityMultipleAggregation(long AllAttributesEntityId)
        {
            return ByAllAttributesEntityMultipleAggregation(AllAttributesEntityId, null, false);
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityMultipleAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityMultipleAggregation(long AllAttributesEntityId, bool? GetAuditFields)
        {
            return ByAllAttributesEntityMultipleAggregation(AllAttributesEntityId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityMultipleAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityMultipleAggregation(long AllAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AllAttributesEntityId", System.Data.DbType.Int64, GetDbValue(AllAttributesEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.GetCustomList(parameters, "[dbo].[AllAttributesEntityByAllAttributesEntityMultipleAggregation]", ignoreCaches, true, null);
            }
            else
            {
                retList = AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.GetCustomList(parameters, "[dbo].[AllAttributesEntityByAllAttributesEntityMultipleAggregationWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByMultipleAggregation(long AggregatedEntityId)
        {
            return ByMultipleAggregation(AggregatedEntityId, null, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByMultipleAggregation(long AggregatedEntityId, bool? GetAuditFields)
        {
            return ByMultipleAggregation(AggregatedEntityId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByMultipleAggregation(long AggregatedEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AggregatedEntityId", System.Data.DbType.Int64, GetDbValue(AggregatedEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityByMultipleAggregation]", ignoreCaches, true, null);
            }
            else
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityByMultipleAggregationWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityAddRemoveAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityAddRemoveAggregation(long AllAttributesEntityId)
        {
            return ByAllAttributesEntityAddRemoveAggregation(AllAttributesEntityId, null, false);
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityAddRemoveAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityAddRemoveAggregation(long AllAttributesEntityId, bool? GetAuditFields)
        {
            return ByAllAttributesEntityAddRemoveAggregation(AllAttributesEntityId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets AggregatedEntity entities from the db based on the FK : AllAttributesEntityAddRemoveAggregation and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> ByAllAttributesEntityAddRemoveAggregation(long AllAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AggregatedEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AllAttributesEntityId", System.Data.DbType.Int64, GetDbValue(AllAttributesEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.GetCustomList(parameters, "[dbo].[AllAttributesEntityByAllAttributesEntityAddRemoveAggregation]", ignoreCaches, true, null);
            }
            else
            {
                retList = AlraBex.Entities.Test.AggregatedEntityGenerated.Repository.GetCustomList(parameters, "[dbo].[AllAttributesEntityByAllAttributesEntityAddRemoveAggregationWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByAddRemoveAggregation(long AggregatedEntityId)
        {
            return ByAddRemoveAggregation(AggregatedEntityId, null, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByAddRemoveAggregation(long AggregatedEntityId, bool? GetAuditFields)
        {
            return ByAddRemoveAggregation(AggregatedEntityId, GetAuditFields, false);
        }

        /// <summary>
        /// Gets AllAttributesEntity entities from the db based on the FK : AggregatedEntity and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> ByAddRemoveAggregation(long AggregatedEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AggregatedEntityId", System.Data.DbType.Int64, GetDbValue(AggregatedEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityByAddRemoveAggregation]", ignoreCaches, true, null);
            }
            else
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityByAddRemoveAggregationWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

        /// <summary>
        /// Gets from the db all the AllAttributesEntity entities and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets from the db all the AllAttributesEntity entities and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets from the db all the AllAttributesEntity entities and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> retList;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustomList("[dbo].[AllAttributesEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                retList = GetCustomList("[dbo].[AllAttributesEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entities of the input id list and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AllAttributesEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return BulkLoad(AllAttributesEntityIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entities of the input id list and
        /// builds a strongly typed EntityList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AllAttributesEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(AllAttributesEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets from the db the AllAttributesEntity entities of the input id list and
        /// builds a strongly typed EntityList
        /// </summary>
        /// <param name="ignoreCaches">forces the current method to hit the database</param>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AllAttributesEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<AlraBex.Entities.Test.AllAttributesEntity> retList;
            var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("AllAttributesEntityIds", System.Data.DbType.Object, GetDbValue(AllAttributesEntityIds));
            if (AllAttributesEntityIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                retList = GetCustomList(parameters, "[dbo].[AllAttributesEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }

            return retList;
        }

    }

}
