/*
 * Turns a collection of MarriageList entities into a stream of six-column SqlDataRecord rows, the
 * form SqlClient accepts for a table-valued parameter. The entities come through the InsertTable
 * base. The explicit IEnumerable<SqlDataRecord> implementation maps each entity onto one reused
 * record, writing DBNull for null values and giving the entity the last say over the record.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

using Microsoft.SqlServer.Server;


// -- USING ENDS HERE -- //

namespace AlraBex.Entities.Test
{
    public class MarriageListInsertTable
	: InsertTable<MarriageList>, IEnumerable<SqlDataRecord>

    {
		public MarriageListInsertTable() : 
			base()
		{
		}
		public MarriageListInsertTable(IEnumerable<MarriageList> list)
			: base(list)
        {
		}		

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals used by the Set calls below are positions in this array, from
            // ChurchName at 0 to PersistOrder at 5, so adding or reordering a column means
            // renumbering every call.
            SqlMetaData[] metaData = new SqlMetaData[]
			{
                new SqlMetaData("ChurchName", SqlDbType.NVarChar, 100),
                new SqlMetaData("HusbandListMarriage", SqlDbType.BigInt),
                new SqlMetaData("HusbandListNullableMarriage", SqlDbType.BigInt),
                new SqlMetaData("WifeListMarriage", SqlDbType.BigInt),
                new SqlMetaData("WifeListNullableMarriage", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int),
            };
            
            // One record is refilled for every entity, so each yielded row is overwritten on the
            // next step and must be read before advancing.
            SqlDataRecord record = new SqlDataRecord(metaData);

            // As an iterator this runs lazily: nothing, not even the metadata, is built until a
            // consumer pulls the first record.
            foreach (var entity in this)
            {
                // Null church name becomes DBNull, like the ID columns below.
                if (entity.ChurchName != null)
                    record.SetString(0, entity.ChurchName);
                else
                    record.SetDBNull(0);  
                // The four nullable IDs go to columns 1 to 4 as Int64, or DBNull when unset.
                if (entity.HusbandListMarriageId != null)
                    record.SetInt64(1, (long)entity.HusbandListMarriageId);
                else
                    record.SetDBNull(1);  
                if (entity.HusbandListNullableMarriageId != null)
                    record.SetInt64(2, (long)entity.HusbandListNullableMarriageId);
                else
                    record.SetDBNull(2);  
                if (entity.WifeListMarriageId != null)
                    record.SetInt64(3, (long)entity.WifeListMarriageId);
                else
                    record.SetDBNull(3);  
                if (entity.WifeListNullableMarriageId != null)
                    record.SetInt64(4, (long)entity.WifeListNullableMarriageId);
                else
                    record.SetDBNull(4);  
                record.SetInt32(5, entity.PersistOrder);  

				// Runs after all six columns are set, so anything it writes replaces the values
				// above.
				entity.PrepareDataRecord(record);

                yield return record;
            }
        }
        #endregion
    }
}
