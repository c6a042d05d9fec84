/*
 * Turns CloneBaseEntity items into a stream of SqlDataRecord rows with a fixed eleven-column
 * schema, which is the form ADO.NET takes for a structured table-valued parameter. The update
 * table walks its own items and fills one record per item, numbering rows as it goes. The delete
 * table just hands a sequence of Int64 ids to its base.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class CloneBaseEntityUpdateTable : UpdateTable<CloneBaseEntity>, IEnumerable<SqlDataRecord>
    {
        public CloneBaseEntityUpdateTable() { }
        public CloneBaseEntityUpdateTable(IEnumerable<CloneBaseEntity> list) : base(list) { }
        /// <summary>
        /// Reset at the start of each enumeration, so enumerating the same instance again
        /// restarts numbering at zero.
        /// </summary>
        int counter;
        /// <summary>
        /// The single record created here is reused and yielded for every item, so each row
        /// overwrites the last. A consumer must read a row before advancing.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {            
            // Column positions here are the ordinals used by the setters below, 0 through 10.
            // Reordering or inserting a column means renumbering every setter.
            var record = new SqlDataRecord(
                    new SqlMetaData("Numb", SqlDbType.Int),
                    new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Identifier2", SqlDbType.NVarChar, 200),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                    new SqlMetaData("CloneCompositionEntity4Comp", SqlDbType.BigInt),
                    new SqlMetaData("CloneCompositionEntity3Comp", SqlDbType.BigInt),
                    new SqlMetaData("CloneCompositionEntity2Comp", SqlDbType.BigInt),
                    new SqlMetaData("CloneCompositionEntity1Comp", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int)
                );
            counter = 0;
            // Enumerates the entities themselves through the base class, not this SqlDataRecord
            // enumerator.
            foreach (var item in this)
            {
                record.SetInt32(0, item.Numb);
                // A null string is sent as SQL NULL rather than skipped, so the column never keeps
                // the previous row's value.
                if (item.Name != null) record.SetString(1, item.Name); else record.SetDBNull(1);
                if (item.Identifier2 != null) record.SetString(2, item.Identifier2); else record.SetDBNull(2);
                record.SetInt64(3, item.Id);
                if (item.UniqueIdentifier != null) record.SetString(4, item.UniqueIdentifier); else record.SetDBNull(4);
                // Nullable ids without a value become SQL NULL, which clears any value left from
                // the previous row.
                if (item.CloneCompositionEntity4CompId != null) record.SetInt64(5, item.CloneCompositionEntity4CompId.Value);
                else record.SetDBNull(5);
                if (item.CloneCompositionEntity3CompId != null) record.SetInt64(6, item.CloneCompositionEntity3CompId.Value);
                else record.SetDBNull(6);
                if (item.CloneCompositionEntity2CompId != null) record.SetInt64(7, item.CloneCompositionEntity2CompId.Value);
                else record.SetDBNull(7);
                if (item.CloneCompositionEntity1CompId != null) record.SetInt64(8, item.CloneCompositionEntity1CompId.Value);
                else record.SetDBNull(8);
                record.SetInt32(9, item.VersionNumber);
                // The row number starts at 0 on every enumeration, e.g. three items give 0, 1, 2.
                record.SetInt32(10, counter++);
                // The entity gets the record only after all standard columns are set, so it sees a
                // fully filled row.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    /// <summary>
    /// Only the id list reaches the base class; no schema is declared here.
    /// </summary>
    public class CloneBaseEntityDeleteTable : DeleteTable
    {
        public CloneBaseEntityDeleteTable(IEnumerable<Int64> items) : base(items)
        {

        }
    }
}
