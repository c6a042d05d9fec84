/*
 * Turns InTableSegmentationJoin entities into SqlDataRecord rows with an NVarChar(100)
 * JoinAttribute column and an Int PersistOrder column, yielded lazily when the table is enumerated
 * as IEnumerable<SqlDataRecord>.
 */
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using System.Linq.Expressions;
namespace AlraBex.Entities.Test
{
  public class InTableSegmentationJoinInsertTable : InsertTable<InTableSegmentationJoin>, IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
  {
    public InTableSegmentationJoinInsertTable()
    {
    
    }
    
    public InTableSegmentationJoinInsertTable(IEnumerable<InTableSegmentationJoin> list) : base(list)
    {    
    }
    
        
    #region IEnumerable<SqlDataRecord> Members

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      // One record is built once and refilled for every entity, so each yielded row is overwritten
      // on the next step and must be read before advancing.
      var record = new SqlDataRecord(      
		  new SqlMetaData("JoinAttribute", System.Data.SqlDbType.NVarChar, 100),
          new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
      );
      
      foreach (var entity in this)
      {
        // Pass fields into the SqlDataRecord as per the table type schema
		  if (entity.JoinAttribute != null) record.SetString(0, entity.JoinAttribute); else record.SetDBNull(0);
        record.SetInt32(1, entity.PersistOrder);
        
        // Runs after both columns are set, so it receives the filled record just before it is
        // yielded.
        entity.PrepareDataRecord(record);
                  
        yield return record;
      }
    }
    #endregion
  }  
}
