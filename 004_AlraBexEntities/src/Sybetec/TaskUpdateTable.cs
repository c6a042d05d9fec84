using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Sybetec
{
/// <summary>
/// Sql user table generated implementation to update Task instances via polymorphic methods.
/// </summary>
public class TaskUpdateTable : UpdateTable<Task>, IEnumerable<SqlDataRecord>
{
    private int counter;

    #region SqlDataRecord IEnumerable Members

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
    // Column order must match the update table type. Id, VersionNumber and RowIdx are added at
    // ordinals 4, 6 and 7.
    SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name",SqlDbType.NVarChar, 100L),new SqlMetaData("Category",SqlDbType.Int),new SqlMetaData("NewEndDate",SqlDbType.DateTime2),new SqlMetaData("NewStartDate",SqlDbType.DateTime2),new SqlMetaData("Id",SqlDbType.BigInt),new SqlMetaData("Owner",SqlDbType.BigInt),new SqlMetaData("VersionNumber",SqlDbType.Int),new SqlMetaData("RowIdx",SqlDbType.Int));
        // The same record instance is reused for every yielded row.
        this.counter = 0;
        foreach (Task item in this)
        {
        	if (item.Name != null) record.SetString(0, item.Name); else record.SetDBNull(0);
        	record.SetInt32(1, (int)item.Category);
        	if(item.NewEndDate != null)
        	    record.SetDateTime(2,item.NewEndDate.Value);
        	else
        	    record.SetDBNull(2);
        	if(item.NewStartDate != null)
        	    record.SetDateTime(3,item.NewStartDate.Value);
        	else
        	    record.SetDBNull(3);
        	record.SetInt64(4, item.Id);
        	record.SetInt64(5, item.OwnerId);
        	record.SetInt32(6, item.VersionNumber);
			// RowIdx numbers rows in send order. The counter is a field and is reset at the start
			// of each enumeration. For example, two items give 0 and 1 every time.
			record.SetInt32(7, this.counter++);
            item.PrepareDataRecord(record);
            yield return record;
        }
    }
    #endregion
	#region Constructors
	/// <summary>
	/// Constructor that creates an empty record collection which can then be added to 
	/// </summary>
	public TaskUpdateTable()
    {
    }
	
	/// <summary>
    /// Constructor which takes a IEnumerable list of Task for input data.
    /// </summary>
    /// <param name="list">IEnumerable of Task objects</param>
    public TaskUpdateTable(IEnumerable<Task> list) : base(list) {}
	#endregion
}
}
