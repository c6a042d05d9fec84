/*
 * Turns a collection of MarriageList entities into a stream of eight-column SqlDataRecord rows for
 * existing rows. Unlike the insert table, it carries Id and VersionNumber instead of PersistOrder,
 * and it numbers rows with a zero-based RowIdx. Entities come from the UpdateTable base. The
 * explicit IEnumerable<SqlDataRecord> implementation fills one reused record per entity, writing
 * DBNull for null text and IDs. The counter field supplies RowIdx.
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
    public class MarriageListUpdateTable
	: UpdateTable<MarriageList>, IEnumerable<SqlDataRecord>

    {
		public MarriageListUpdateTable() : base()
		{
			counter = 0;
		}

        public MarriageListUpdateTable(IEnumerable<MarriageList> list)
			: base(list)
        {
			counter = 0;
		}		

		/// <summary>
		/// Reset at the start of each enumeration, so a second pass over the same table starts RowIdx
		/// at 0 again.
		/// </summary>
		int counter;
		
        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls index by position: ChurchName is 0, Id is 1, the four nullable IDs are
            // 2 to 5, VersionNumber is 6 and RowIdx is 7.
            SqlMetaData[] metaData = new SqlMetaData[]
			{
                new SqlMetaData("ChurchName", SqlDbType.NVarChar, 100),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("HusbandListMarriage", SqlDbType.BigInt),
                new SqlMetaData("HusbandListNullableMarriage", SqlDbType.BigInt),
                new SqlMetaData("WifeListMarriage", SqlDbType.BigInt),
                new SqlMetaData("WifeListNullableMarriage", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int),
            };
            
            // A single record is overwritten and yielded for each entity, so a consumer must read
            // each row before moving on.
            SqlDataRecord record = new SqlDataRecord(metaData);

            counter = 0;
            foreach (var entity in this)
            {
                if (entity.ChurchName != null)
                    record.SetString(0, entity.ChurchName);
                else
                    record.SetDBNull(0);  
                // Id and VersionNumber are written without a null check, unlike the four nullable
                // IDs that follow.
                record.SetInt64(1, entity.Id);  
                if (entity.HusbandListMarriageId != null)
                    record.SetInt64(2, (long)entity.HusbandListMarriageId);
                else
                    record.SetDBNull(2);  
                if (entity.HusbandListNullableMarriageId != null)
                    record.SetInt64(3, (long)entity.HusbandListNullableMarriageId);
                else
                    record.SetDBNull(3);  
                if (entity.WifeListMarriageId != null)
                    record.SetInt64(4, (long)entity.WifeListMarriageId);
                else
                    record.SetDBNull(4);  
                if (entity.WifeListNullableMarriageId != null)
                    record.SetInt64(5, (long)entity.WifeListNullableMarriageId);
                else
                    record.SetDBNull(5);  
                record.SetInt32(6, entity.VersionNumber);  
                // Post-increment gives the first entity RowIdx 0, so three entities carry 0, 1 and
                // 2.
                record.SetInt32(7, counter++);

				// Runs after all eight columns are filled, so anything it writes overrides them,
				// RowIdx included.
				entity.PrepareDataRecord(record);

                // Execution pauses here, so counter advances only as the consumer pulls each row.
                yield return record;
            }
        }
        #endregion
    }
}
