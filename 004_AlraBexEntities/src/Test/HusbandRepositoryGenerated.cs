using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test {
  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract class HusbandRepositoryGenerated : EntityRepository<Husband> {

    public HusbandRepositoryGenerated(string databaseName) : base(databaseName) {

    }


    #region Stored procedure constants
    public const string PROC_INSERT = "dbo.HusbandInsert";
    public const string PROC_UPDATE = "dbo.HusbandUpdate";
    public const string PROC_DELETE = "dbo.HusbandDelete";
    #endregion

    #region getEntityProcs 

    protected override string InsertProc {
      get { return PROC_INSERT; }
    }

    protected override string UpdateProc {
      get { return PROC_UPDATE; }
    }

    protected override string DeleteProc {
      get { return PROC_DELETE; }
    }

    public override List<String> getObjectNamesWhichHaveReferences2me() {
      var list = new List<String>();
      return list;
    }

    #endregion getEntityProcs


    #region Database I/O Methods
    // - Parameter Names must match stored procedure argument names
    #region Database I/O Methods

    private void AddCommonParameters(DbCommand command, Husband entity, int mode) {
      if (mode == 2)
      Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
      Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
    }

    /// <summary>Adds the parameter which the InsertProc needs</summary>
    protected override void AddInsertParameters(DbCommand command, Husband entity) {
      AddCommonParameters(command, entity, 1);
    }

    /// <summary>Adds the parameter which the UpdateProc needs</summary>
    protected override void AddUpdateParameters(DbCommand command, Husband entity) {
      AddCommonParameters(command, entity, 2);
    }

    protected override void AddDeleteParameters(DbCommand command, Husband entity) {
      Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    }

    protected override void OnBeforeInsert(Husband entity) {
    }

    protected override void OnBeforeUpdate(Husband entity) {
    }

    #endregion Database I/O Methods
    #endregion Database I/O Methods


    #region Children Methods

  /// <summary>Inserts the child objects.</summary>
    protected override void InsertChildren(Husband entity) {
      if(entity.HousesFilled)
        HouseGenerated.Repository.Save(entity.Houses);
    }

  /// <summary>Update the child objects' references to this object.</summary>
    public override void UpdateChildrenReference(Husband entity) {
      base.UpdateChildrenReference(entity);
      if(entity.SimpleMarriageFilled)
        entity.SimpleMarriage.HusbandSimpleMarriageId = entity.Id;
      if(entity.SimpleNullableMarriageFilled)
        entity.SimpleNullableMarriage.HusbandSimpleNullableMarriageId = entity.Id;
      if(entity.ListMarriageFilled) {
        foreach(var c in entity.ListMarriage)
          c.HusbandListMarriageId = entity.Id;
      }
      if(entity.ListNullableMarriageFilled) {
        foreach(var c in entity.ListNullableMarriage)
          c.HusbandListNullableMarriageId = entity.Id;
      }
      if(entity.HousesFilled) {
        foreach(var c in entity.Houses)
          c.HusbandHousesId = entity.Id;
      }
    }

  /// <summary>Update child objects.</summary>
    protected override void UpdateChildren(Husband entity) {
      if(entity.HousesFilled || entity.HousesRemovedIdsFilled)
        HouseGenerated.Repository.Save(entity.Houses);
    }

    protected override void DeleteChildren(Husband entity) {
      if(entity.SimpleMarriage != null)
        entity.SimpleMarriage.Delete();
      if(entity.SimpleNullableMarriage != null)
        entity.SimpleNullableMarriage.Delete();
      if(entity != null && entity.ListMarriage != null && entity.ListMarriage.Count > 0) {
        entity.ListMarriage.Clear();
        MarriageListGenerated.Repository.Save(entity.ListMarriage);
      }
      if(entity != null && entity.ListNullableMarriage != null && entity.ListNullableMarriage.Count > 0) {
        entity.ListNullableMarriage.Clear();
        MarriageListGenerated.Repository.Save(entity.ListNullableMarriage);
      }
      if(entity != null && entity.Houses != null && entity.Houses.Count > 0) {
        entity.Houses.Clear();
        HouseGenerated.Repository.Save(entity.Houses);
      }
    }

    #endregion Children Methods


    #region Table Param methods
    protected override InsertTable<Husband> CreateInsertTable() {
      return new HusbandInsertTable();
    }

    protected override UpdateTable<Husband> CreateUpdateTable() {
      return new HusbandUpdateTable();
    }


    #region CUD wrapper
    protected override string GetCUDProcedureName() {
      return "[dbo].[HusbandBulkCUD]";
    }

    #endregion CUD wrapper

    #endregion Table Param methods


    #region Entity Getters

    /// <summary>Get the entity by its Id.</summary>
    public override Husband GetById(long Id) {
      return GetById(Id, default(bool?));
    }

    /// <summary>Get the entity by its Id.</summary>
    public override Husband GetById(long Id, bool? GetAuditFields) {
      return GetById(Id, GetAuditFields, false);
    }

    /// <summary>
    /// Get the entity by its Id.
    /// </summary>
    /// <param name="Id">Id</param>
    /// <param name="GetAuditFields"></param>
    /// <param name="ignoreCaches">When set to true, value is never read from the cache.</param>
    /// <returns>The entity instance</returns>
    public override Husband GetById(long Id, bool? GetAuditFields, bool ignoreCaches){
      var parms = new RepositoryParameterCollection();
      parms.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
      Husband item;
      if (GetAuditFields == true) {
        item = GetCustom(parms,  "[dbo].[HusbandGetById]", ignoreCaches, fillAuditFields: true);
      } else {
        item = GetCustom(parms,  "[dbo].[HusbandGetByIdWithoutAuditFields]", ignoreCaches, fillAuditFields: false);
      }
      return item;
    }

    /// <summary>Get all List items.</summary>
    public virtual EntityList<Husband> GetAll() {
      return GetAll(default(bool?));
    }

    /// <summary>Get all List items.</summary>
    public virtual EntityList<Husband> GetAll(bool? GetAuditFields) {
      return GetAll(GetAuditFields, false);
    }

    /// <summary>Get all List items.</summary>
    public virtual EntityList<Husband> GetAll(bool? GetAuditFields, bool ignoreCaches){
      EntityList<Husband> list;
      if (GetAuditFields == true) {
        list = GetCustomList("[dbo].[HusbandGetAll]", ignoreCaches, fillAuditFields: true);
      } else {
        list = GetCustomList("[dbo].[HusbandGetAllWithoutAuditFields]", ignoreCaches, fillAuditFields: false);
      }
      return list;
    }

    /// <summary>Bulk Load</summary>
    public virtual EntityList<Husband> BulkLoad(EntityIdListDataRecord HusbandIds, long? StartIdx, long? EndIdx) {
      return BulkLoad(HusbandIds, StartIdx, EndIdx, default(bool?));
    }

    /// <summary>Bulk Load</summary>
    public virtual EntityList<Husband> BulkLoad(EntityIdListDataRecord HusbandIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
      return BulkLoad(HusbandIds, StartIdx, EndIdx, GetAuditFields, false);
    }

    /// <summary>Bulk Load</summary>
    public virtual EntityList<Husband> BulkLoad(EntityIdListDataRecord HusbandIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches){
      EntityList<Husband> list;
      var parms = new RepositoryParameterCollection();
      parms.AddInParameter("HusbandIds", DbType.Object, GetDbValue(HusbandIds));
      if(HusbandIds == null) ((DbParameter)parms.Last()).Value = null;
      parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? (long?)1 : StartIdx));
      parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? (long?)long.MaxValue : EndIdx));
      if (GetAuditFields == true) {
        list = GetCustomList(parms, "[dbo].[HusbandBulkLoad]", ignoreCaches, fillAuditFields: true);
      } else {
        list = GetCustomList(parms,  "[dbo].[HusbandBulkLoadWithoutAuditFields]", ignoreCaches, fillAuditFields: false);
      }
      return list;
    }

    #endregion Entity Getters

  }


}
