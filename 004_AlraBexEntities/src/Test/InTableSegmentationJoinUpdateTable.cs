using System.Collections.Generic;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using System.Linq.Expressions;
namespace AlraBex.Entities.Test
{
  public class InTableSegmentationJoinUpdateTable : UpdateTable<InTableSegmentationJoin>, IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
  {
  
    public InTableSegmentationJoinUpdateTable()
    {
    
    }
    
    public InTableSegmentationJoinUpdateTable(IEnumerable<InTableSegmentationJoin> list) : base(list)
    {    
    }
    
    
    #region IEnumerable<SqlDataRecord> Members
    private int counter = 0;    
    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      counter = 0;
      // One record is reused for every row, so each yielded row must be consumed before moving on.
      // The field order must match the table type.
      var record = new SqlDataRecord(      
            new SqlMetaData("JoinAttribute" , System.Data.SqlDbType.NVarChar , 100),
            new SqlMetaData("Id" , System.Data.SqlDbType.BigInt),
            new SqlMetaData("VersionNumber" , System.Data.SqlDbType.Int),
            new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
      );
      
      foreach (var entity in this)
      {
        // Pass fields into the SqlDataRecord as per the table type schema
        
	      if (entity.JoinAttribute != null) record.SetString(0, entity.JoinAttribute); else record.SetDBNull(0);
	      record.SetInt64(1, entity.Id);
	      record.SetInt32(2, entity.VersionNumber);
        
        // RowIdx is the 0-based position in yield order, so the first three rows get 0, 1 and 2.
        // The counter is a field and is reset at the start of each enumeration.
        record.SetInt32(3, counter++);
        
        // This runs after the fields are set, so it can overwrite them.
        entity.PrepareDataRecord(record);
        yield return record;
      }
    }
    #endregion
  }  
}
