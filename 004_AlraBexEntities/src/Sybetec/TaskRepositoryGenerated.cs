/*
 * Maps the Task entity onto SQL Server stored procedures for the base EntityRepository<Task>. The
 * overrides supply procedure names, fill command parameters for single-row insert, update and
 * delete, and hand over the insert and update tables plus the bulk CUD procedure name for batch
 * writes. Each query comes as a family of overloads in which the shorter ones forward to the
 * longest, passing GetAuditFields as null and ignoreCaches as false. The longest overload builds a
 * RepositoryParameterCollection and uses the audit flag to choose between two procedure variants.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Sybetec
{
/// <summary>
/// This is an abstract class which contains fully generated sql repository interaction code for the Task entity.
/// This class should not be edited.  Where possible desired changes should be made in the TaskRepositoryGenerated class and a
/// call to Task.SetRepository( &lt; instance of TaskRepository &gt; ) should be made to enforce the point of view.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class TaskRepositoryGenerated : EntityRepository<Task>
{
	#region Actions
	#region Constants
	/// <summary>
	/// Single-row write procedures; the InsertProc, UpdateProc and DeleteProc overrides below
	/// return these constants.
	/// </summary>
	public const string PROC_INSERT = @"dbo.TaskInsert";
	public const string PROC_UPDATE = @"dbo.TaskUpdate";
	public const string PROC_DELETE = @"dbo.TaskDelete";
	#endregion
	/// <summary>
	/// Constructor to create an instance of the TaskRepository connected to a specific database.
	/// </summary>
	/// <param name="databaseName">The name of the database</param>
	public TaskRepositoryGenerated(string databaseName) : base(databaseName)
	{
	}
	#region Properties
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

	/// <summary>
	/// Always true for Task; the base repository reads this flag.
	/// </summary>
	protected override bool ShouldIndexNIEData
	{
		get
		{
			return true;
		}
	}
	#endregion
	#region NamesOfReferences
	/// <summary>
	/// A new, empty list on every call, so no other object names are reported for Task.
	/// </summary>
	public override List<String> getObjectNamesWhichHaveReferences2me()
	{
		List<String> lstNames = new List<string>();
return lstNames;
}

#endregion
#region Overidden EntityRepository Implementation
	/// <summary>
	/// Mode 2 (update) adds Id before the shared columns, while mode 1 (insert) leaves it out. The
	/// remaining parameter names match the TaskInsertTable columns, and Owner takes its value from
	/// OwnerId.
	/// </summary>
	private void AddCommonParameters(DbCommand command, Task entity, int mode)
	{
		if (mode == 2)
		{
		    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
		Database.AddInParameter(command, "Category", DbType.Int32, GetDbValue(entity.Category));
		Database.AddInParameter(command, "NewEndDate", DbType.DateTime2, GetDbValue(entity.NewEndDate));
		Database.AddInParameter(command, "NewStartDate", DbType.DateTime2, GetDbValue(entity.NewStartDate));
		Database.AddInParameter(command, "Owner", DbType.Int64, GetDbValue(entity.OwnerId));
		
		Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		
	}
    /// <summary>
    /// Insert sends no Id, so the identifier is left to the procedure and the base class.
    /// </summary>
    protected override void AddInsertParameters(DbCommand command, Task entity)
    {
        AddCommonParameters(command, entity, 1);
    }

    /// <summary>
    /// Update sends Id together with the same columns as insert, including PersistOrder.
    /// </summary>
    protected override void AddUpdateParameters(DbCommand command, Task entity)
    {
        AddCommonParameters(command, entity, 2);

    }

    /// <summary>
    /// Delete needs only the Id.
    /// </summary>
    protected override void AddDeleteParameters(DbCommand command, Task entity)
    {
		Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        
    }

    protected override void OnBeforeInsert(Task entity)
    {
    }

    protected override void OnBeforeUpdate(Task entity)
    {
    }
	protected override void InsertChildren(Task entity)
	{
	}
	public override void UpdateChildrenReference(Task entity)
	{
	    base.UpdateChildrenReference(entity);
	}
	protected override void UpdateChildren(Task entity)
	{
	}

	protected override void DeleteChildren(Task entity)
	{
	}
	/// <summary>
	/// These tables stream each Task as an SqlDataRecord for the batch procedure named in
	/// GetCUDProcedureName.
	/// </summary>
	protected override InsertTable<Task> CreateInsertTable()
	{
		return new TaskInsertTable();
	}
	protected override UpdateTable<Task> CreateUpdateTable()
	{
		return new TaskUpdateTable();
	}
	protected override string GetCUDProcedureName()
	{
		return @"[dbo].[TaskBulkCUD]";
	}
	public override Task GetById(long Id)
    {
        return GetById(Id, null, false);
    }

    public override Task GetById(long Id, bool? GetAuditFields)
	{
	    return GetById(Id, GetAuditFields, false);
	}
	/// <summary>
	/// Audit fields are loaded only when GetAuditFields is true. Both null and false select the
	/// WithoutAuditFields procedure, and the last argument to GetCustom matches the procedure that
	/// was chosen.
	/// </summary>
	public override Task GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
	{
		Task rtn;
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
if(GetAuditFields.HasValue && GetAuditFields.Value)
		    rtn = GetCustom(parameters, "[dbo].[TaskGetById]", ignoreCaches, true);
		else
		    rtn = GetCustom(parameters, "[dbo].[TaskGetByIdWithoutAuditFields]", ignoreCaches, false);
		return rtn;
	}public virtual EntityList<Task> GetByIds(EntityIdListDataRecord TaskIds)
    {
        return GetByIds(TaskIds, null, false);
    }

    public virtual EntityList<Task> GetByIds(EntityIdListDataRecord TaskIds, bool? GetAuditFields)
	{
	    return GetByIds(TaskIds, GetAuditFields, false);
	}
	public virtual EntityList<Task> GetByIds(EntityIdListDataRecord TaskIds, bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<Task> rtn;
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		// The id list goes as a DbType.Object parameter.
		parameters.AddInParameter("TaskIds", DbType.Object, GetDbValue(TaskIds));
// With a null list, the value that GetDbValue produced is overwritten, so the procedure receives a
// plain null.
if (TaskIds == null)
    (parameters.Last<RepositoryParameter>()).Value = null;
if(GetAuditFields.HasValue && GetAuditFields.Value)
		    rtn = GetCustomList(parameters, "[dbo].[TaskGetByIds]", ignoreCaches, true);
		else
		    rtn = GetCustomList(parameters, "[dbo].[TaskGetByIdsWithoutAuditFields]", ignoreCaches, false);
		return rtn;
	}public virtual PagedList<GetAllTaskIdsQueryResultSet> GetAllTaskIds()
    {
        return GetAllTaskIds(null,null, false);
    }

    public virtual PagedList<GetAllTaskIdsQueryResultSet> GetAllTaskIds(long? StartIdx,long? EndIdx)
	{
	    return GetAllTaskIds(StartIdx,EndIdx, false);
	}
	/// <summary>
	/// This family has no audit switch and always calls TaskGetAllTaskIds through the typed
	/// GetCustomList. A missing bound is widened to the full range: GetAllTaskIds(null, 50) sends
	/// StartIdx 1 and EndIdx 50, and GetAllTaskIds() sends 1 and long.MaxValue.
	/// </summary>
	public virtual PagedList<GetAllTaskIdsQueryResultSet> GetAllTaskIds(long? StartIdx,long? EndIdx, bool ignoreCaches)
	{
		PagedList<GetAllTaskIdsQueryResultSet> rtn;
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx==null?1:StartIdx));
		parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx==null?long.MaxValue:EndIdx));
		    rtn = GetCustomList<GetAllTaskIdsQueryResultSet>(parameters, "[dbo].[TaskGetAllTaskIds]", ignoreCaches);
		return rtn;
	}public virtual EntityList<Task> ByEmpTasks(long EmpId)
    {
        return ByEmpTasks(EmpId, null, false);
    }

    public virtual EntityList<Task> ByEmpTasks(long EmpId, bool? GetAuditFields)
	{
	    return ByEmpTasks(EmpId, GetAuditFields, false);
	}
	/// <summary>
	/// EmpId is sent as Int64, and the audit flag chooses between TaskByEmpTasks and its
	/// WithoutAuditFields variant.
	/// </summary>
	public virtual EntityList<Task> ByEmpTasks(long EmpId, bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<Task> rtn;
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("EmpId", DbType.Int64, GetDbValue(EmpId));
if(GetAuditFields.HasValue && GetAuditFields.Value)
		    rtn = GetCustomList(parameters, "[dbo].[TaskByEmpTasks]", ignoreCaches, true);
		else
		    rtn = GetCustomList(parameters, "[dbo].[TaskByEmpTasksWithoutAuditFields]", ignoreCaches, false);
		return rtn;
	}public virtual EntityList<Task> GetAll()
    {
        return GetAll(null, false);
    }

    public virtual EntityList<Task> GetAll(bool? GetAuditFields)
	{
	    return GetAll(GetAuditFields, false);
	}
	/// <summary>
	/// No parameter collection is built here, and the GetCustomList overload that takes only a
	/// procedure name is used.
	/// </summary>
	public virtual EntityList<Task> GetAll(bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<Task> rtn;
	if(GetAuditFields.HasValue && GetAuditFields.Value)
			rtn = GetCustomList("[dbo].[TaskGetAll]", ignoreCaches, true);
		else
		    rtn = GetCustomList("[dbo].[TaskGetAllWithoutAuditFields]", ignoreCaches, false);
		return rtn;
	}public virtual EntityList<Task> BulkLoad(EntityIdListDataRecord TaskIds,long? StartIdx,long? EndIdx )
    {
        return BulkLoad(TaskIds,StartIdx,EndIdx , null, false);
    }

    public virtual EntityList<Task> BulkLoad(EntityIdListDataRecord TaskIds,long? StartIdx,long? EndIdx , bool? GetAuditFields)
	{
	    return BulkLoad(TaskIds,StartIdx,EndIdx , GetAuditFields, false);
	}
	/// <summary>
	/// Combines the GetByIds null handling with the GetAllTaskIds range defaults. For example,
	/// BulkLoad(null, 11, null) sends TaskIds null, StartIdx 11 and EndIdx long.MaxValue.
	/// </summary>
	public virtual EntityList<Task> BulkLoad(EntityIdListDataRecord TaskIds,long? StartIdx,long? EndIdx , bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<Task> rtn;
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("TaskIds", DbType.Object, GetDbValue(TaskIds));
if (TaskIds == null)
    (parameters.Last<RepositoryParameter>()).Value = null;
		parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx==null?1:StartIdx));
		parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx==null?long.MaxValue:EndIdx));
// As in the other query methods, only a true GetAuditFields selects TaskBulkLoad. Any other value
// selects TaskBulkLoadWithoutAuditFields.
if(GetAuditFields.HasValue && GetAuditFields.Value)
		    rtn = GetCustomList(parameters, "[dbo].[TaskBulkLoad]", ignoreCaches, true);
		else
		    rtn = GetCustomList(parameters, "[dbo].[TaskBulkLoadWithoutAuditFields]", ignoreCaches, false);
		return rtn;
	}
#endregion
#endregion
#region I... Implementations
#endregion
}
}
