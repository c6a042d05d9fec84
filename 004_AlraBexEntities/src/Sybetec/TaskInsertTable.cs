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
/// Sql user table generated implementation to insert Task instances via polymorphic methods.
/// </summary>
public class TaskInsertTable : InsertTable<Task>, IEnumerable<SqlDataRecord>
{
    #region SqlDataRecord IEnumerable Members

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
    // Column order here must match the insert table type expected by the bulk procedure. The Set
    // calls below write by ordinal, so positions 0 to 5 depend on it.
    SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name",SqlDbType.NVarChar, 100L),new SqlMetaData("Category",SqlDbType.Int),new SqlMetaData("NewEndDate",SqlDbType.DateTime2),new SqlMetaData("NewStartDate",SqlDbType.DateTime2),new SqlMetaData("Owner",SqlDbType.BigInt),new SqlMetaData("PersistOrder",SqlDbType.Int));
        // One SqlDataRecord is reused and overwritten for each item. A consumer must read every
        // row before moving to the next one.
        foreach (Task item in this)
        {
        	if (item.Name != null) record.SetString(0, item.Name); else record.SetDBNull(0);
        	record.SetInt32(1, (int)item.Category);
        	// Missing dates are written as DBNull, since SetDateTime cannot take a null value.
        	if(item.NewEndDate != null)
        	    record.SetDateTime(2,item.NewEndDate.Value);
        	else
        	    record.SetDBNull(2);
        	if(item.NewStartDate != null)
        	    record.SetDateTime(3,item.NewStartDate.Value);
        	else
        	    record.SetDBNull(3);
        	record.SetInt64(4, item.OwnerId);
        	record.SetInt32(5, item.PersistOrder);
            item.PrepareDataRecord(record);
            yield return record;
        }
    }
    #endregion
	#region Constructors
	/// <summary>
	/// Constructor that creates an empty record collection which can then be added to 
	/// </summary>
	public TaskInsertTable()
    {
    }
	
	/// <summary>
    /// Constructor which takes a IEnumerable list of Task for input data.
    /// </summary>
    /// <param name="list">IEnumerable of Task objects</param>
    public TaskInsertTable(IEnumerable<Task> list) : base(list) {}
	#endregion
}
}
