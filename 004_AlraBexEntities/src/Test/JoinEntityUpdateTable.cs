/*
 * Streams the JoinEntity items held by the UpdateTable base as SqlDataRecord rows carrying Name,
 * Id, VersionNumber and a running RowIdx. One record is reused for every row, and each entity gets
 * to work on it through PrepareDataRecord before it is yielded.
 */
namespace AlraBex.Entities.Test
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Entities;
	using System.Data;
	using Microsoft.SqlServer.Server;
	
	public class JoinEntityUpdateTable : UpdateTable<JoinEntity>, IEnumerable<SqlDataRecord>
	{
        private int counter;
        
        public JoinEntityUpdateTable() : base()
	    {
	    }
            	    
	    public JoinEntityUpdateTable(IEnumerable<JoinEntity> list) : base(list)
	    {
        }
		
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // The column order sets the ordinals 0 to 3 used below, and the one record is
            // overwritten per entity, so each yielded row must be read before the next.
            var rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100), 
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int));
				 
            counter = 0;
            foreach (var entity in this)
            {
                if (entity.Name != null) rec.SetString(0, entity.Name); else rec.SetDBNull(0);
                rec.SetInt64(1, entity.Id);
                rec.SetInt32(2, entity.VersionNumber);
                // The counter is reset at the start of each enumeration, so a second enumeration
                // of the same table starts RowIdx at 0 again, e.g. 3 rows give 0-2 both times.
                rec.SetInt32(3, counter++);
				
				// Runs after all four standard columns are filled, so the entity receives the
				// record with them already set.
				entity.PrepareDataRecord(rec);
                yield return rec;
            }
        }    
	}
}
