/*
 * Streams the JoinEntity items held by the InsertTable base as SqlDataRecord rows with Name and
 * PersistOrder columns. One record is reused for every row, and each entity gets to work on it
 * through PrepareDataRecord before it is yielded.
 */
namespace AlraBex.Entities.Test
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Entities;
	using System.Data;
	using Microsoft.SqlServer.Server;
	
	public class JoinEntityInsertTable : InsertTable<JoinEntity>, IEnumerable<SqlDataRecord>
	{
		public JoinEntityInsertTable() : base()
	    {
	    }
            	    
	    public JoinEntityInsertTable(IEnumerable<JoinEntity> list) : base(list)
	    {
        }
		
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // This single record is built once and overwritten for each entity, so a consumer must
            // read each yielded row before it asks for the next one.
            var rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100), 
                new SqlMetaData("PersistOrder", SqlDbType.Int));
				 
            foreach (var entity in this)
            {
                // A null Name is sent as DBNull, since SetString is only called with a value.
                if (entity.Name != null) rec.SetString(0, entity.Name); else rec.SetDBNull(0);
                rec.SetInt32(1, entity.PersistOrder);

				entity.PrepareDataRecord(rec);
                yield return rec;
            }
        }    
	}
}
