/*
 * Turns a collection of PrimitiveAttributesEntity objects into a lazy stream of SqlDataRecord
 * rows, the form ADO.NET accepts for a structured (table-valued) parameter. Each row carries the
 * entity's 26 attribute columns, then Id, VersionNumber and a zero-based RowIdx. A single record
 * object is refilled and yielded for every entity, so a consumer must read each row before
 * advancing. After the fixed columns are filled, the entity's PrepareDataRecord gets the same
 * record.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// The entities come from the UpdateTable base. The SqlDataRecord view is an explicit interface
    /// implementation, so `foreach` over this object still walks entities rather than records.
    /// </summary>
    public class PrimitiveAttributesEntityUpdateTable : UpdateTable<PrimitiveAttributesEntity>, IEnumerable<SqlDataRecord>
    {
        public PrimitiveAttributesEntityUpdateTable() : base()
        {

        }

        public PrimitiveAttributesEntityUpdateTable(IEnumerable<PrimitiveAttributesEntity> list) : base(list)
        {

        }

        /// <summary>
        /// Row index reset at the start of each enumeration, so every enumeration numbers rows
        /// from zero.
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Runs lazily. Nothing below executes until the caller starts enumerating, and the counter
        /// reset happens at that point.
        /// </summary>
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // The 29 columns are matched by position. Each index here must match the index used in
            // the Set calls below and the column order of the server-side table type.
            SqlMetaData[] sqlmetadata = new SqlMetaData[29];
            sqlmetadata[0] = new SqlMetaData("BinaryAtt", System.Data.SqlDbType.VarBinary, SqlMetaData.Max);
            sqlmetadata[1] = new SqlMetaData("BinaryNullableAtt", System.Data.SqlDbType.VarBinary, SqlMetaData.Max);
            sqlmetadata[2] = new SqlMetaData("BooleanAtt", System.Data.SqlDbType.Bit);
            sqlmetadata[3] = new SqlMetaData("BooleanNullableAtt", System.Data.SqlDbType.Bit);
            sqlmetadata[4] = new SqlMetaData("DateTimeAtt", System.Data.SqlDbType.DateTime2);
            sqlmetadata[5] = new SqlMetaData("DateTimeNullableAtt", System.Data.SqlDbType.DateTime2);
            sqlmetadata[6] = new SqlMetaData("EnumAtt", System.Data.SqlDbType.Int);
            sqlmetadata[7] = new SqlMetaData("EnumNullableAtt", System.Data.SqlDbType.Int);
            sqlmetadata[8] = new SqlMetaData("GuidAtt", System.Data.SqlDbType.UniqueIdentifier);
            sqlmetadata[9] = new SqlMetaData("GuidNullableAtt", System.Data.SqlDbType.UniqueIdentifier);
            sqlmetadata[10] = new SqlMetaData("LongTextAtt", System.Data.SqlDbType.NVarChar, SqlMetaData.Max);
            sqlmetadata[11] = new SqlMetaData("LongTextNullableAtt", System.Data.SqlDbType.NVarChar, SqlMetaData.Max);
            sqlmetadata[12] = new SqlMetaData("ShortAtt", System.Data.SqlDbType.SmallInt);
            sqlmetadata[13] = new SqlMetaData("ShortNullableAtt", System.Data.SqlDbType.SmallInt);
            sqlmetadata[14] = new SqlMetaData("IntAtt", System.Data.SqlDbType.Int);
            sqlmetadata[15] = new SqlMetaData("IntNullableAtt", System.Data.SqlDbType.Int);
            sqlmetadata[16] = new SqlMetaData("LongAtt", System.Data.SqlDbType.BigInt);
            sqlmetadata[17] = new SqlMetaData("LongNullableAtt", System.Data.SqlDbType.BigInt);
            sqlmetadata[18] = new SqlMetaData("DoubleAtt", System.Data.SqlDbType.Float);
            sqlmetadata[19] = new SqlMetaData("DoubleNullableAtt", System.Data.SqlDbType.Float);
            sqlmetadata[20] = new SqlMetaData("SingleAtt", System.Data.SqlDbType.Real);
            sqlmetadata[21] = new SqlMetaData("SingleNullableAtt", System.Data.SqlDbType.Real);
            // Precision 24 with scale 6 leaves 18 digits before the point and 6 after, for example
            // 123456789012345678.123456.
            sqlmetadata[22] = new SqlMetaData("DecimalAtt", System.Data.SqlDbType.Decimal, 24, 6);
            sqlmetadata[23] = new SqlMetaData("DecimalNullableAtt", System.Data.SqlDbType.Decimal, 24, 6);
            // Both text columns are capped at 100 characters. The LongText columns at indices 10
            // and 11 use NVarChar(max).
            sqlmetadata[24] = new SqlMetaData("TextAtt", System.Data.SqlDbType.NVarChar, 100);
            sqlmetadata[25] = new SqlMetaData("TextNullableAtt", System.Data.SqlDbType.NVarChar, 100);
            // Id and VersionNumber follow the attribute columns, and RowIdx is last.
            sqlmetadata[26] = new SqlMetaData("Id", System.Data.SqlDbType.BigInt);
            sqlmetadata[27] = new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int);
            sqlmetadata[28] = new SqlMetaData("RowIdx", System.Data.SqlDbType.Int);
            // Only one record is created per enumeration. Each `yield` hands out this same object
            // with new values, so callers that keep references all see the last row written.
            var sqldatarecord = new SqlDataRecord(sqlmetadata);
            counter = 0;
            // Every column is set on each pass. This overwrites the previous entity's values,
            // including with DBNull where a nullable member is empty.
            foreach (var entity in this)
            {
                // The non-nullable binary column has no null check, so a null BinaryAtt fails here
                // on `.Length`.
                sqldatarecord.SetBytes(0, 0, entity.BinaryAtt, 0, entity.BinaryAtt.Length);
                // Reference-typed nullable members are tested against null. Nullable value types
                // use HasValue or `!= null`, and both mean the same thing for Nullable<T>.
                if (entity.BinaryNullableAtt != null)
                    sqldatarecord.SetBytes(1, 0, entity.BinaryNullableAtt, 0, entity.BinaryNullableAtt.Length);
                else
                    sqldatarecord.SetDBNull(1);
                sqldatarecord.SetBoolean(2, entity.BooleanAtt);
                if (entity.BooleanNullableAtt.HasValue)
                    sqldatarecord.SetBoolean(3, entity.BooleanNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(3);
                sqldatarecord.SetDateTime(4, entity.DateTimeAtt);
                if (entity.DateTimeNullableAtt.HasValue)
                    sqldatarecord.SetDateTime(5, entity.DateTimeNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(5);
                // Enums are stored by their integer value.
                sqldatarecord.SetInt32(6, (int)entity.EnumAtt);
                if (entity.EnumNullableAtt.HasValue)
                    sqldatarecord.SetInt32(7, (int)entity.EnumNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(7);
                sqldatarecord.SetGuid(8, entity.GuidAtt);
                if (entity.GuidNullableAtt.HasValue)
                    sqldatarecord.SetGuid(9, entity.GuidNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(9);
                sqldatarecord.SetString(10, entity.LongTextAtt);
                if (entity.LongTextNullableAtt != null)
                    sqldatarecord.SetString(11, entity.LongTextNullableAtt);
                else
                    sqldatarecord.SetDBNull(11);
                sqldatarecord.SetInt16(12, entity.ShortAtt);
                if (entity.ShortNullableAtt != null)
                    sqldatarecord.SetInt16(13, entity.ShortNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(13);
                sqldatarecord.SetInt32(14, entity.IntAtt);
                if (entity.IntNullableAtt != null)
                    sqldatarecord.SetInt32(15, entity.IntNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(15);
                sqldatarecord.SetInt64(16, entity.LongAtt);
                if (entity.LongNullableAtt != null)
                    sqldatarecord.SetInt64(17, entity.LongNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(17);
                sqldatarecord.SetDouble(18, entity.DoubleAtt);
                if (entity.DoubleNullableAtt != null)
                    sqldatarecord.SetDouble(19, entity.DoubleNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(19);
                sqldatarecord.SetFloat(20, entity.SingleAtt);
                if (entity.SingleNullableAtt != null)
                    sqldatarecord.SetFloat(21, entity.SingleNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(21);
                sqldatarecord.SetDecimal(22, entity.DecimalAtt);
                if (entity.DecimalNullableAtt != null)
                    sqldatarecord.SetDecimal(23, entity.DecimalNullableAtt.Value);
                else
                    sqldatarecord.SetDBNull(23);
                sqldatarecord.SetString(24, entity.TextAtt);
                if (entity.TextNullableAtt != null)
                    sqldatarecord.SetString(25, entity.TextNullableAtt);
                else
                    sqldatarecord.SetDBNull(25);
                sqldatarecord.SetInt64(26, entity.Id);
                sqldatarecord.SetInt32(27, entity.VersionNumber);
                // Post-increment gives the first entity RowIdx 0, the second 1, and so on.
                sqldatarecord.SetInt32(28, counter++);
                // Called after all 29 columns are filled and before the row is yielded, so
                // whatever it writes is part of the yielded row.
                entity.PrepareDataRecord(sqldatarecord);
                yield return sqldatarecord;
            }
        }
    }
}
