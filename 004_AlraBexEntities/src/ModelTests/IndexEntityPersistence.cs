/*
 * Turns IndexEntity collections into rows for table-valued parameters. The update table streams
 * each entity as an eleven-column SqlDataRecord, and the delete table wraps a list of long ids.
 * Rows are produced lazily as the caller enumerates, with each entity filling the same record
 * object in turn and tagging it with its position. Every SetXxx ordinal below depends on the
 * column order of the metadata array.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using AlraBex.Entities;
using AlraBex.Entities.ModelTests;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Enumerable both as IndexEntity, through its base, and as SqlDataRecord. The SqlDataRecord
    /// form is implemented explicitly, so it is only used when the table is viewed through that
    /// interface.
    /// </summary>
    public class IndexEntityUpdateTable : UpdateTable<IndexEntity>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so the row index starts at zero every time.
        /// </summary>
        private int counter = 0;


        public IndexEntityUpdateTable() : base() { }
        public IndexEntityUpdateTable(IEnumerable<IndexEntity> list) : base(list) { }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // Built anew for each enumeration. Ordinals 0 to 10 in the loop follow this order, so
            // adding or moving a column means shifting every index after it. DecimalAtt has
            // precision 24 and scale 6.
            Microsoft.SqlServer.Server.SqlMetaData[] metaData =
            {
                new Microsoft.SqlServer.Server.SqlMetaData("TextAtt", System.Data.SqlDbType.NVarChar, 30),
                new Microsoft.SqlServer.Server.SqlMetaData("IntegerAtt", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("DecimalAtt", System.Data.SqlDbType.Decimal, 24, 6),
                new Microsoft.SqlServer.Server.SqlMetaData("BooleanAtt", System.Data.SqlDbType.Bit),
                new Microsoft.SqlServer.Server.SqlMetaData("EnumAtt", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("DateAtt", System.Data.SqlDbType.DateTime),
                new Microsoft.SqlServer.Server.SqlMetaData("MultiLangAtt", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt ),
                new Microsoft.SqlServer.Server.SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, 10),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int ),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int )
            };


            // One record is reused for every row, so a consumer must read each yielded row before
            // moving on; keeping the reference leaves only the last entity's values.
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(metaData);
            counter = 0;
            foreach(IndexEntity item in this)
            {
                if ( item.TextAtt != null ) { record.SetString( 0, item.TextAtt ); } else { record.SetDBNull( 0 ); }
                record.SetInt32( 1, item.IntegerAtt );
                record.SetDecimal( 2, item.DecimalAtt );
                record.SetBoolean( 3, item.BooleanAtt );
                record.SetInt32( 4, (int) item.EnumAtt );
                record.SetDateTime( 5, item.DateAtt );
                // Written as NULL when either MultiLangAtt or its Value is null, otherwise through
                // its string conversion.
                if ( item.MultiLangAtt != null && item.MultiLangAtt.Value != null ) { record.SetString( 6, (string) item.MultiLangAtt); } else { record.SetDBNull( 6 ); }
                record.SetInt64( 7, item.Id );
                if ( item.DefaultLanguage != null ) { record.SetString( 8, item.DefaultLanguage ); } else { record.SetDBNull( 8 ); }
                record.SetInt32( 9, item.VersionNumber );
                // RowIdx numbers rows 0, 1, 2 in enumeration order, so the third entity gets 2.
                record.SetInt32( 10, counter++ );
                // Runs after the standard columns are set, giving the entity a last chance to
                // write to the record before it is yielded.
                item.PrepareDataRecord( record );
                yield return record;
            }
        }


    }

    /// <summary>
    /// Passes the ids of the entities to delete straight to the base class.
    /// </summary>
    public class IndexEntityDeleteTable : DeleteTable
    {
        public IndexEntityDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
