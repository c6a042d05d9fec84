namespace AlraBex.Entities.Test {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;
    using Microsoft.SqlServer.Server;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    /// <summary>
    /// Represents ChildEntityList
    /// </summary>
    [Serializable]
    public class ChildEntityList : ChildEntityListGenerated {
        public ChildEntityList() {
        }
    }
    
    /// <summary>
    /// Represents methods for working with <see cref="ChildEntityList"/> data source
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ChildEntityListRepositoryGenerated : EntityRepository<ChildEntityList>
    {
        #region Procedures
    	public const string PROC_INSERT = "dbo.ChildEntityListInsert";
    	public const string PROC_UPDATE = "dbo.ChildEntityListUpdate";
    	public const string PROC_DELETE = "dbo.ChildEntityListDelete";
    	#endregion
    
    	public ChildEntityListRepositoryGenerated(string databaseName) : base(databaseName) { }
    
    		
    	protected override string InsertProc { get { return PROC_INSERT; } }
    	protected override string UpdateProc { get { return PROC_UPDATE; } }
    	protected override string DeleteProc { get { return PROC_DELETE; } }
    
        public override List<string> getObjectNamesWhichHaveReferences2me() {
    		var result = new List<string>();
    		return result;
        }
    	
    	 
    	private void AddCommonParameters(DbCommand command, ChildEntityList entity,int mode)
    	{
    		if (mode == 2) {
    			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    		}
    		this.Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
    		this.Database.AddInParameter(command, "Parent", DbType.Int64, GetDbValue(entity.ParentId));
    		this.Database.AddInParameter(command, "RootEntityListComposition", DbType.Int64, GetDbValue(entity.RootEntityListCompositionId));
    		this.Database.AddInParameter(command, "RootEntityWithSingleCompositionListComposition", DbType.Int64, GetDbValue(entity.RootEntityWithSingleCompositionListCompositionId));
    		this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
    	}
    	
    	
    	protected override void AddInsertParameters(DbCommand command, ChildEntityList entity)
    	{
    		 AddCommonParameters( command,  entity,1);
    	}
    	
    	protected override void AddUpdateParameters(DbCommand command, ChildEntityList entity)
    	{
    		 AddCommonParameters( command,  entity,2);
    	}
    	
    	protected override void AddDeleteParameters(DbCommand command, ChildEntityList entity)
    	{
    		this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    	}
    
    	
    	protected override void OnBeforeInsert(ChildEntityList entity)
    	{
    	}
    
    	protected override void OnBeforeUpdate(ChildEntityList entity)
    	{
    	}
    	
    
    	
     	// Insert children
    	protected override void InsertChildren(ChildEntityList entity) {
    	 	if (entity.ChildrenFilled) 
    		{
    			GrandChildListEntity.Repository.Save(entity.Children);
    		}
    	}
    
    	public override void UpdateChildrenReference(ChildEntityList entity) {
    		base.UpdateChildrenReference(entity);
    	    if (entity.ChildrenFilled)
    	        foreach (var item in entity.Children) 
    	            item.ChildEntityListChildrenId = entity.Id;
    	}
    	
    	// Update children
    	protected override void UpdateChildren(ChildEntityList entity) {
    	 	if (entity.ChildrenFilled || entity.ChildrenRemovedIdsFilled)
    		{
    			GrandChildListEntity.Repository.Save(entity.Children);
    		}
    	}
    
     
    
    	// Delete children
    	protected override void DeleteChildren(ChildEntityList entity) {
    	    if (entity!=null && entity.Children!=null && entity.Children.Count>0) {
    	        entity.Children.Clear();
    			GrandChildListEntity.Repository.Save(entity.Children);
    		}
    	}
    
    	protected override InsertTable<ChildEntityList> CreateInsertTable()
    	{
    		return new ChildEntityListInsertTable();
    	}
    	
    	protected override UpdateTable<ChildEntityList> CreateUpdateTable()
    	{
    		return new ChildEntityListUpdateTable();
    	}
    	
    	protected override string GetCUDProcedureName() {
    	    return "[dbo].[ChildEntityListBulkCUD]";
    	}
    
     	public override ChildEntityList GetById(long Id)
    	{
    		return GetById(Id, null);
    	}
    		
    	public override ChildEntityList GetById(long Id, bool? GetAuditFields)
    	{
    		return GetById(Id, GetAuditFields, false);
    	}
    		
    	public override ChildEntityList GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    	{
    		ChildEntityList item;
    		var parameters = new RepositoryParameterCollection();
    		parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    item = GetCustom(parameters, "[dbo].[ChildEntityListGetById]", ignoreCaches, true);
    		} else {
    		    item = GetCustom(parameters, "[dbo].[ChildEntityListGetByIdWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    
    		return item;
    	}
    		
    		public virtual EntityList<ChildEntityList> ByCompositionAttributesEntityCompositionList(long CompositionAttributesEntityId)
    	{
    		return ByCompositionAttributesEntityCompositionList(CompositionAttributesEntityId, null);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByCompositionAttributesEntityCompositionList(long CompositionAttributesEntityId, bool? GetAuditFields)
    	{
    		return ByCompositionAttributesEntityCompositionList(CompositionAttributesEntityId, GetAuditFields, false);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByCompositionAttributesEntityCompositionList(long CompositionAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
    	{
    		EntityList<ChildEntityList> list;
    		var parameters = new RepositoryParameterCollection();
    		parameters.AddInParameter("CompositionAttributesEntityId", DbType.Int64, GetDbValue(CompositionAttributesEntityId));
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByCompositionAttributesEntityCompositionList]", ignoreCaches, true);
    		} else {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByCompositionAttributesEntityCompositionListWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    		return list;
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityListComposition(long RootEntityId)
    	{
    		return ByRootEntityListComposition(RootEntityId, null);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityListComposition(long RootEntityId, bool? GetAuditFields)
    	{
    		return ByRootEntityListComposition(RootEntityId, GetAuditFields, false);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityListComposition(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
    	{
    		EntityList<ChildEntityList> list;
    		var parameters = new RepositoryParameterCollection();
    		parameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByRootEntityListComposition]", ignoreCaches, true);
    		} else {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByRootEntityListCompositionWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    		return list;
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityWithSingleCompositionListComposition(long RootEntityWithSingleCompositionId)
    	{
    		return ByRootEntityWithSingleCompositionListComposition(RootEntityWithSingleCompositionId, null);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityWithSingleCompositionListComposition(long RootEntityWithSingleCompositionId, bool? GetAuditFields)
    	{
    		return ByRootEntityWithSingleCompositionListComposition(RootEntityWithSingleCompositionId, GetAuditFields, false);
    	}
    		
    	public virtual EntityList<ChildEntityList> ByRootEntityWithSingleCompositionListComposition(long RootEntityWithSingleCompositionId, bool? GetAuditFields, bool ignoreCaches)
    	{
    		EntityList<ChildEntityList> list;
    		var parameters = new RepositoryParameterCollection();
    		parameters.AddInParameter("RootEntityWithSingleCompositionId", DbType.Int64, GetDbValue(RootEntityWithSingleCompositionId));
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByRootEntityWithSingleCompositionListComposition]", ignoreCaches, true);
    		} else {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListByRootEntityWithSingleCompositionListCompositionWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    		return list;
    	}
    		
     	public virtual EntityList<ChildEntityList> GetAll()
    	{
    		return GetAll(null);
    	}
    		
    	public virtual EntityList<ChildEntityList> GetAll(bool? GetAuditFields)
    	{
    		return GetAll(GetAuditFields, false);
    	}
    		
    	public virtual EntityList<ChildEntityList> GetAll(bool? GetAuditFields, bool ignoreCaches)
    	{
    		EntityList<ChildEntityList> list;
    		
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    list = GetCustomList("[dbo].[ChildEntityListGetAll]", ignoreCaches, true);
    		} else {
    		    list = GetCustomList("[dbo].[ChildEntityListGetAllWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    
    		return list;
    	}
    		
    	public virtual EntityList<ChildEntityList> BulkLoad(EntityIdListDataRecord ChildEntityListIds, long? StartIdx, long? EndIdx)
    	{
    		return BulkLoad(ChildEntityListIds, StartIdx, EndIdx, null);
    	}
    		
    	public virtual EntityList<ChildEntityList> BulkLoad(EntityIdListDataRecord ChildEntityListIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
    	{
    		return BulkLoad(ChildEntityListIds, StartIdx, EndIdx, GetAuditFields, false);
    	}
    		
    	public virtual EntityList<ChildEntityList> BulkLoad(EntityIdListDataRecord ChildEntityListIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
    	{
    		EntityList<ChildEntityList> list;
    		var parameters = new RepositoryParameterCollection();
    		parameters.AddInParameter("ChildEntityListIds", DbType.Object, GetDbValue(ChildEntityListIds));
    		if (ChildEntityListIds==null) {
    			parameters.Last().Value = null;
    		}
    		parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx!=null? StartIdx : 1));
    		parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx!=null? EndIdx : Int64.MaxValue));
    		if (GetAuditFields!=null && GetAuditFields.Value) {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListBulkLoad]", ignoreCaches, true);
    		} else {
    		    list = GetCustomList(parameters, "[dbo].[ChildEntityListBulkLoadWithoutAuditFields]", ignoreCaches, false);
    		}
    		
    
    		return list;
    	}
    }
    
    /// <summary>
    /// Represents methods for working with <see cref="ChildEntityList"/> data source
    /// </summary>
    public class ChildEntityListRepository : ChildEntityListRepositoryGenerated
    {
     
    	public ChildEntityListRepository(string databaseName) : base(databaseName) { }
    }
    
    /// <summary>
    /// Table representing ChildEntityList List as SQL Table (used as SP parameter)
    /// </summary>
    public class ChildEntityListInsertTable : InsertTable<ChildEntityList>, IEnumerable<SqlDataRecord> {
        #region Constructors
    
    	public ChildEntityListInsertTable() : base() { }
    		
    	public ChildEntityListInsertTable(IEnumerable<ChildEntityList> list) : base(list) { }
    	#endregion
    
    	IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
        	new SqlMetaData("Name", SqlDbType.NVarChar, 100),
    		new SqlMetaData("Parent", SqlDbType.BigInt),
    		new SqlMetaData("RootEntityListComposition", SqlDbType.BigInt),
    		new SqlMetaData("RootEntityWithSingleCompositionListComposition", SqlDbType.BigInt),
    		new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
    
            foreach (var item in this) {
        		if (item.Name != null)
        			record.SetString(0, item.Name);
        		else
        			record.SetDBNull(0);
        		
        		if (item.ParentId != null)
        			record.SetInt64(1, (long)item.ParentId);
        		else
        			record.SetDBNull(1);
        		
        		if (item.RootEntityListCompositionId != null)
        			record.SetInt64(2, (long)item.RootEntityListCompositionId);
        		else
        			record.SetDBNull(2);
        		
        		if (item.RootEntityWithSingleCompositionListCompositionId != null)
        			record.SetInt64(3, (long)item.RootEntityWithSingleCompositionListCompositionId);
        		else
        			record.SetDBNull(3);
        		
        		record.SetInt32(4, item.PersistOrder);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    	
    /// <summary>
    /// Table representing ChildEntityList List as SQL Table (used as SP parameter)
    /// </summary>
    public class ChildEntityListUpdateTable : UpdateTable<ChildEntityList>, IEnumerable<SqlDataRecord> {
        private int counter = 0;
        #region Constructors
    
    	public ChildEntityListUpdateTable() : base() { }
    		
    	public ChildEntityListUpdateTable(IEnumerable<ChildEntityList> list) : base(list) { }
    	#endregion
    
    	IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
        	new SqlMetaData("Name", SqlDbType.NVarChar, 100),
    		new SqlMetaData("Id", SqlDbType.BigInt),
    		new SqlMetaData("Parent", SqlDbType.BigInt),
    		new SqlMetaData("RootEntityListComposition", SqlDbType.BigInt),
    		new SqlMetaData("RootEntityWithSingleCompositionListComposition", SqlDbType.BigInt),
    		new SqlMetaData("VersionNumber", SqlDbType.Int),
    		new SqlMetaData("RowIdx", SqlDbType.Int)
            );
    
            counter = 0;
            foreach (var item in this) {
        		if (item.Name != null)
        			record.SetString(0, item.Name);
        		else
        			record.SetDBNull(0);
        		
        		record.SetInt64(1, (long)item.Id);
        		
        		if (item.ParentId != null)
        			record.SetInt64(2, (long)item.ParentId);
        		else
        			record.SetDBNull(2);
        		
        		if (item.RootEntityListCompositionId != null)
        			record.SetInt64(3, (long)item.RootEntityListCompositionId);
        		else
        			record.SetDBNull(3);
        		
        		if (item.RootEntityWithSingleCompositionListCompositionId != null)
        			record.SetInt64(4, (long)item.RootEntityWithSingleCompositionListCompositionId);
        		else
        			record.SetDBNull(4);
        		
        		record.SetInt32(5, item.VersionNumber);
                record.SetInt32(6, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
    	
    /// <summary>
    /// Table representing ChildEntityList ID List as SQL Table
    /// </summary>
    public class ChildEntityListDeleteTable : DeleteTable {
        #region Constructors
    	
    	public ChildEntityListDeleteTable( IEnumerable<long> items ) : base(items) { }
    	#endregion
    }
}
