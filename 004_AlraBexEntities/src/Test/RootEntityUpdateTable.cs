using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class RootEntityUpdateTable : UpdateTable<RootEntity>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so RowIdx starts from 0 again when this table
        /// is enumerated again.
        /// </summary>
        private int counter;

        #region Constructors

        /// <summary>
        /// Creates new empty tabe.
        /// </summary>
        public RootEntityUpdateTable()
            : base()
        {
        }

        /// <summary>
        /// Creates new element with the given collection.
        /// </summary>
        /// <param name="list">Already created collection</param>
        public RootEntityUpdateTable(IEnumerable<RootEntity> list)
            : base(list)
        {
        }

        #endregion

        #region IEnumerable<SqlDataRecord> Members

        /// <summary>
        /// One SqlDataRecord is reused for every row, so each yielded row must be consumed before
        /// the next MoveNext, which overwrites it. Column order and types must match the stored
        /// procedure's table type.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Create a single record object to represent a row in the table
            SqlDataRecord rec = new SqlDataRecord(
                    new SqlMetaData("SimpleAggregation", SqlDbType.BigInt),
                    new SqlMetaData("SimpleNullableAggregation", SqlDbType.BigInt),
					new SqlMetaData("Name", SqlDbType.NVarChar, 100),
					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            // Iterate over the given list
            foreach (RootEntity current in this)
            {
                // Populate row record & send down the pipe as SqlDataRecord
                rec.SetInt64(0, current.SimpleAggregationId);
                
                // A null id becomes DBNull rather than a zero id.
                if(current.SimpleNullableAggregationId != null)
                    rec.SetInt64(1, (long)current.SimpleNullableAggregationId);
                else
                    rec.SetDBNull(1);
                    
				if(current.Name != null)
					rec.SetString(2, current.Name);
				else
					rec.SetDBNull(2);
			
				rec.SetInt64(3, current.Id);
				
				rec.SetInt32(4, current.VersionNumber);
				// Post-increment: the first row of each enumeration gets RowIdx 0, then 1, 2.
				rec.SetInt32(5, counter++);
                    
                // Runs after the standard columns are set, so the entity can overwrite any of
                // them.
                current.PrepareDataRecord(rec);

                yield return rec;
            }
        }

        #endregion
    }
}
