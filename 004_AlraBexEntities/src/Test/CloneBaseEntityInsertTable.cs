/*
 * Streams CloneBaseEntity objects as SqlDataRecord rows, the form SQL Server accepts for a
 * table-valued parameter. Each entity's fields are written into a nine-column record in a fixed
 * order. The entity then gets a chance to add to the record before it is yielded.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
    public class CloneBaseEntityInsertTable : InsertTable<CloneBaseEntity>, IEnumerable<SqlDataRecord>
    {
        public CloneBaseEntityInsertTable() : base()
        {
        }

        public CloneBaseEntityInsertTable(IEnumerable<CloneBaseEntity> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			SqlDataRecord record;
			// One record is created and overwritten for every entity, so a consumer must read each
			// row before advancing; a kept reference ends up showing only the last entity's
			// values. Column order must match the ordinals used below.
			record = new SqlDataRecord(
				new SqlMetaData ("Numb", System.Data.SqlDbType.Int),
				new SqlMetaData ("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData ("Identifier2", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData ("UniqueIdentifier", System.Data.SqlDbType.NVarChar, 50),
				new SqlMetaData ("CloneCompositionEntity4Comp", System.Data.SqlDbType.BigInt),
				new SqlMetaData ("CloneCompositionEntity3Comp", System.Data.SqlDbType.BigInt),
				new SqlMetaData ("CloneCompositionEntity2Comp", System.Data.SqlDbType.BigInt),
				new SqlMetaData ("CloneCompositionEntity1Comp", System.Data.SqlDbType.BigInt),
				new SqlMetaData ("PersistOrder", System.Data.SqlDbType.Int)
			);
            foreach (var entity in this)
            {
            record.SetInt32(0, entity.Numb);
            // A null string is replaced with DBNull.Value so the column is sent as SQL NULL.
            record.SetValue(1, (object)entity.Name ?? System.DBNull.Value);
            record.SetValue(2, (object)entity.Identifier2 ?? System.DBNull.Value);
            record.SetValue(3, (object)entity.UniqueIdentifier ?? System.DBNull.Value);
            // When a nullable id has a value it is written with SetInt64, otherwise the column is
            // set to NULL; ordinals 4 to 7 follow this pattern.
            if (entity.CloneCompositionEntity4CompId != null)
				record.SetInt64(4, entity.CloneCompositionEntity4CompId.Value);
            else
				record.SetDBNull(4);
            if (entity.CloneCompositionEntity3CompId != null)
				record.SetInt64(5, entity.CloneCompositionEntity3CompId.Value);
            else
				record.SetDBNull(5);
            if (entity.CloneCompositionEntity2CompId != null)
				record.SetInt64(6, entity.CloneCompositionEntity2CompId.Value);
            else
				record.SetDBNull(6);
            if (entity.CloneCompositionEntity1CompId != null)
				record.SetInt64(7, entity.CloneCompositionEntity1CompId.Value);
            else
				record.SetDBNull(7);
            record.SetInt32(8, entity.PersistOrder);
                // Runs after the standard columns are filled, so the entity sees and can adjust a
                // complete row.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
