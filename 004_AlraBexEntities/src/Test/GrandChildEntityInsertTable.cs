/*
 * Turns the GrandChildEntity objects in this insert table into SqlDataRecord rows with Name,
 * ChildEntityChildren and PersistOrder columns.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Provides a strongly typed implementation of DataTable for GrandChildEntity business object.
    /// </summary>
	public class GrandChildEntityInsertTable : InsertTable<GrandChildEntity>, IEnumerable<SqlDataRecord>
	{
        public GrandChildEntityInsertTable()
            : base() { }

        public GrandChildEntityInsertTable(IEnumerable<GrandChildEntity> list)
            : base(list) { }

        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The order of these columns sets the ordinals 0, 1 and 2 used by the setters below.
            SqlMetaData[] metaDataInformation = new[] { 
					new SqlMetaData("Name", SqlDbType.NVarChar, 100), 
					new SqlMetaData("ChildEntityChildren", SqlDbType.BigInt), 
					new SqlMetaData("PersistOrder", SqlDbType.Int), 
				};

			// One record is reused for every row, so each yield returns the same object with new
			// values, and a consumer must read it before moving on.
			SqlDataRecord dr = new SqlDataRecord(metaDataInformation);			
			foreach(GrandChildEntity entity in this)
			{	
				// Nulls are written as DBNull explicitly, since the reused record would otherwise
				// keep the previous row's value.
				if (entity.Name != null)
					dr.SetString(0, entity.Name);
				else
					dr.SetDBNull(0);
					
				if (entity.ChildEntityChildrenId != null)
					dr.SetInt64(1, entity.ChildEntityChildrenId.Value);
				else
					dr.SetDBNull(1);
							
				dr.SetInt32(2, entity.PersistOrder);
				
				entity.PrepareDataRecord(dr);
				yield return dr;
			}
        }
        #endregion        
	}
}
