// ReSharper disable PossibleNullReferenceException
namespace AlraBex.Entities.ModelTests
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Entities;
    using System.Linq;
    using System.ServiceModel;
    using Microsoft.SqlServer.Server;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class ComplexEntityRepositoryGenerated : EntityRepository<ComplexEntity>
    {
        public const string PROC_INSERT = "dbo.ComplexEntityInsert";
        public const string PROC_UPDATE = "dbo.ComplexEntityUpdate";
        public const string PROC_DELETE = "dbo.ComplexEntityDelete";
        public ComplexEntityRepositoryGenerated(string databaseName) : base(databaseName){
        }
        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }
        /// <summary>
        /// Gets the collection of the Object Names which require the data for the specified entities from their respective storage repositories.<para>
        /// For e.g. Order Object can return a list containing names “Customer” and “Order Item”. If current set of Customer Ids is 1 and 2, also the current set of OrderItem ids are 10, 11 and 12, then logically both Customer and OrderItem Repositories should get a call to GetByIds with the ids asked by the Order Repository. </para><para>
        /// If no one references the current repository, then an empty list is returned.</para>
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> names2SaveFirst = new List<string>();
            return names2SaveFirst;
        }
        private void AddCommonParameters(DbCommand command, ComplexEntity entity, int mode) {
            if (mode == 2) // Update
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(DbCommand command, ComplexEntity entity){
            AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(DbCommand command, ComplexEntity entity){
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, ComplexEntity entity){
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// Called by the Insert method before the database insert is executed.
        /// </summary>
        /// <param name="entity">The entity instance being saved.</param>
        protected override void OnBeforeInsert(ComplexEntity entity)
        {
        }

        /// <summary>
        /// Called by the Update method before the database update is executed.
        /// </summary>
        /// <param name="entity">The entity instance being updated.</param>
        protected override void OnBeforeUpdate(ComplexEntity entity)
        {
        }

        /// <summary>
        /// Called by the Insert methods, saves the children for the saved 
        /// entity.<para>
        /// The entity’s id is not yet set so cannot supply the link to the 
        /// children, use the UpdateChildrenReference method to update any 
        /// references (FK, etc) on the children prior to this method call.
        /// </para>
        /// </summary>
        /// <param name="entity">The entity instance being saved.</param>
        protected override void InsertChildren(ComplexEntity entity)
        {
            if (entity.CompositionsFilled)
                CompositeEntityGenerated.Repository.Save(entity.Compositions);
            
            if (entity.AggregationsFilled)
                AggregateEntityGenerated.Repository.Save(entity.Aggregations);
        }

        /// <summary>
        /// Called by the Insert methods, use this method to update the 
        /// foreign key on any children, as this requires the Ids of the 
        /// saved entity.
        /// </summary>
        /// <param name="entity">The entity instance being saved.</param>
        public override void UpdateChildrenReference(ComplexEntity entity)
        {
            base.UpdateChildrenReference (entity);
            
            if (entity.CompositionsFilled)
                foreach (var item in entity.Compositions)
                    item.ComplexEntityCompositionsId = entity.Id;

            if (entity.AggregationsFilled)
                foreach (var item in entity.Aggregations)
                    item.ComplexEntityAggregationsId = entity.Id;
        }
        
        /// <summary>
        /// Called by the Update methods, saves the children for the saved entity.
        /// </summary>
        /// <param name="entity">The entity instance being updated.</param>
        protected override void UpdateChildren(ComplexEntity entity)
        {

            if (entity.CompositionsFilled || entity.CompositionsRemovedIdsFilled)
                CompositeEntityGenerated.Repository.Save(entity.Compositions);

            if (entity.AggregationsFilled || entity.AggregationsRemovedIdsFilled)
                AggregateEntityGenerated.Repository.Save(entity.Aggregations);

        }

        /// <summary>
        /// Called by the Delete methods, deletes the children for the deleted entity.
        /// </summary>
        /// <param name="entity">The entity instance being deleted.</param>
        protected override void DeleteChildren(ComplexEntity entity)
        {   
            if (entity != null && entity.Compositions != null &&
                entity.Compositions.Count > 0)
            {
                entity.Compositions.Clear();
                CompositeEntityGenerated.Repository.Save(entity.Compositions);
            }
            
            
            if (entity != null && entity.Aggregations != null &&
                entity.Aggregations.Count > 0)
            {
                entity.Aggregations.Clear();
                AggregateEntityGenerated.Repository.Save(entity.Aggregations);
            }
        }
        protected override InsertTable<ComplexEntity> CreateInsertTable()
        {
            return new ComplexEntityInsertTable();
        }
        protected override UpdateTable<ComplexEntity> CreateUpdateTable()
        {
            return new ComplexEntityUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ComplexEntityBulkCUD]";
        }
		
        public override ComplexEntity GetById(long Id)
        {
            return GetById(Id, null, false);
        }
            
        public override ComplexEntity GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override ComplexEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ComplexEntity entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entity = GetCustom(parameters, "[dbo].[ComplexEntityGetById]", ignoreCaches, fillAuditFields: true);
            else
                entity = GetCustom(parameters, "[dbo].[ComplexEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            return entity;
        }
        
        public virtual  EntityList<ComplexEntity> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual  EntityList<ComplexEntity> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
            
        public virtual  EntityList<ComplexEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ComplexEntity> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entityList = GetCustomList("[dbo].[ComplexEntityGetAll]", ignoreCaches, fillAuditFields: true);
            else
                entityList = GetCustomList("[dbo].[ComplexEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            return entityList;
        }
        
        public virtual EntityList<ComplexEntity> BulkLoad(EntityIdListDataRecord ComplexEntityIds,  long? StartIdx,  long? EndIdx)
        {
            return BulkLoad(ComplexEntityIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<ComplexEntity> BulkLoad(EntityIdListDataRecord ComplexEntityIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(ComplexEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<ComplexEntity> BulkLoad(EntityIdListDataRecord ComplexEntityIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ComplexEntity> entityList;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ComplexEntityIds", DbType.Object, GetDbValue(ComplexEntityIds));
            if (ComplexEntityIds == null) parameters.Last().Value = null;
            
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entityList = GetCustomList(parameters, "[dbo].[ComplexEntityBulkLoad]", ignoreCaches, fillAuditFields: true);
            else
                entityList = GetCustomList(parameters, "[dbo].[ComplexEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return entityList;
            
        }
    }

    public class ComplexEntityRepository: ComplexEntityRepositoryGenerated
    {
        public ComplexEntityRepository(string databaseName) : base(databaseName){
        }
    }

    public class ComplexEntityInsertTable : InsertTable<AlraBex.Entities.ModelTests.ComplexEntity>, IEnumerable<SqlDataRecord>
    {
        public ComplexEntityInsertTable(): base(){}

        public ComplexEntityInsertTable(IEnumerable<AlraBex.Entities.ModelTests.ComplexEntity> list): base(list){}
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(
                                    new SqlMetaData("PersistOrder", SqlDbType.Int)
                                ); 
            
            foreach(ComplexEntity entity in this)
            {
                rec.SetInt32(0, entity.PersistOrder);
                entity.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }

    public class ComplexEntityUpdateTable : UpdateTable<AlraBex.Entities.ModelTests.ComplexEntity>, IEnumerable<SqlDataRecord>
    {
        int counter = 0;

        public ComplexEntityUpdateTable(): base(){}
 
        public ComplexEntityUpdateTable(IEnumerable<AlraBex.Entities.ModelTests.ComplexEntity> list): base(list){}
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(
                                    new SqlMetaData("Id", SqlDbType.BigInt)
                                    ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                                    ,new SqlMetaData("RowIdx", SqlDbType.Int)
                                ); 
            
            counter = 0;
            foreach(ComplexEntity entity in this)
            {
                rec.SetInt64(0, entity.Id);
                rec.SetInt32(1, entity.VersionNumber);
                rec.SetInt32(2, counter++);
                entity.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }

    public class ComplexEntityDeleteTable : DeleteTable
    {
        public ComplexEntityDeleteTable(IEnumerable<long> items): base(items){}
    }
}
