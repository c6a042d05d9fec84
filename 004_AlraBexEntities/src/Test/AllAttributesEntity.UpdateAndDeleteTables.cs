/*
 * Turns a collection of AllAttributesEntity objects into a stream of SqlDataRecord rows, the shape
 * that ADO.NET accepts as a structured, table-valued parameter. The update table gets its entities
 * from its UpdateTable base. Enumerating it through the SqlDataRecord interface walks those
 * entities, writes each property to a fixed column ordinal, then adds a version number and a
 * running row index. Every yielded row is the same record object, overwritten for the next entity,
 * so a consumer must read each row before it advances. The delete table only hands a sequence of
 * long values to its DeleteTable base.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// SqlDataRecord enumeration is implemented explicitly, so it runs only when the object is used
    /// through IEnumerable&lt;SqlDataRecord&gt;. A plain foreach on the class still picks the base
    /// enumeration, which yields AllAttributesEntity items.
    /// </summary>
    public class AllAttributesEntityUpdateTable : Fenlalio.CommonLibrary.Entities.UpdateTable<AllAttributesEntity>, IEnumerable<global::Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Source of the RowIdx column. It is an instance field, reset at the start of each
        /// enumeration, so numbering continues across every row one enumeration yields.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Creates the table with nothing passed to the base. Enumeration yields whatever entities
        /// the base holds when it runs, and yields no rows when it holds none.
        /// </summary>
        public AllAttributesEntityUpdateTable() : base() { }

        /// <summary>
        /// The list goes straight to the base constructor. Rows are only built later, when the
        /// table is enumerated as SqlDataRecord.
        /// </summary>
        public AllAttributesEntityUpdateTable(IEnumerable<AllAttributesEntity> list) : base(list) { }

        /// <summary>
        /// This is an iterator, so none of the body runs until the first MoveNext. That includes
        /// building the metadata and resetting the counter. Each enumeration builds its own record,
        /// so two enumerators never share one. Within a single enumeration, every step overwrites
        /// that record's fields before yielding it again.
        /// </summary>
        IEnumerator<global::Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<global::Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // The order of these 37 metadata entries fixes the ordinals 0 to 36 that every Set
            // call below relies on. A structured parameter is matched to its table type by
            // position, so the names here do not bind the columns. To add a column, insert the
            // metadata entry, then shift every later Set index and the index used for RowIdx.
            var record = new Microsoft.SqlServer.Server.SqlDataRecord(
                    new global::Microsoft.SqlServer.Server.SqlMetaData("NullableBoolean", System.Data.SqlDbType.Bit),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Text", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Password", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("PhoneNumber", System.Data.SqlDbType.NVarChar, 20),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Short", System.Data.SqlDbType.SmallInt),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Integer", System.Data.SqlDbType.Int),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Long", System.Data.SqlDbType.BigInt),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Float", System.Data.SqlDbType.Real),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Double", System.Data.SqlDbType.Float),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("DecimalValue", System.Data.SqlDbType.Decimal, 24, 6),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CurrencyValue", System.Data.SqlDbType.Decimal, 24, 6),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Binary", System.Data.SqlDbType.VarBinary, global::Microsoft.SqlServer.Server.SqlMetaData.Max),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Boolean", System.Data.SqlDbType.Bit),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Enum", System.Data.SqlDbType.Int),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Date", System.Data.SqlDbType.DateTime2),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Aggregation", System.Data.SqlDbType.BigInt),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CommercialTermCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CommercialTermVersion", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CommercialTermNorm", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryVersion", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryNorm", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryDivisionCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryDivisionVersion", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountryDivisionNorm", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountrySubDivisionCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountrySubDivisionVersion", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CountrySubDivisionNorm", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CurrencyCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("LanguageCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("LanguageVersion", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("LanguageNorm", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("TimeZoneCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("CultureCode", System.Data.SqlDbType.NVarChar, 100),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                    new global::Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
                );
            // Example: with three entities, a first enumeration yields RowIdx 0, 1 and 2. Without
            // this reset, a second enumeration would continue at 3, 4 and 5.
            this.counter = 0;
            // Iterating over this uses the base class's entity enumeration, which the explicit
            // interface method does not hide.
            foreach (AllAttributesEntity record1 in this)
            {
                // The same pattern holds for each nullable property. A null value becomes DBNull.
                // A present value is cast to the type its Set method needs, and that cast is
                // reached only after the null check, so it cannot fail on a missing value. The
                // field must be set on every pass either way, otherwise the shared record would
                // keep the previous row's value.
                if (record1.NullableBoolean != null)
                {
                    record.SetBoolean(0, (bool)record1.NullableBoolean);
                }
                else
                {
                    record.SetDBNull(0);
                }
                // Only null becomes DBNull for string columns. An empty string is written as an
                // empty string.
                if (record1.Text != null)
                {
                    record.SetString(1, record1.Text);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (record1.Password != null)
                {
                    record.SetString(2, record1.Password);
                }
                else
                {
                    record.SetDBNull(2);
                }
                if (record1.PhoneNumber != null)
                {
                    record.SetString(3, record1.PhoneNumber);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (record1.Short != null)
                {
                    record.SetInt16(4, (short)record1.Short);
                }
                else
                {
                    record.SetDBNull(4);
                }
                if (record1.Integer != null)
                {
                    record.SetInt32(5, (int)record1.Integer);
                }
                else
                {
                    record.SetDBNull(5);
                }
                if (record1.Long != null)
                {
                    record.SetInt64(6, (long)record1.Long);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (record1.Float != null)
                {
                    // The Float property goes into a Real column, which is single precision, so
                    // SetFloat takes a float.
                    record.SetFloat(7, (float)record1.Float);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (record1.Double != null)
                {
                    // The Double property goes into SqlDbType.Float, which is the 8-byte
                    // double-precision SQL type. The naming is crossed relative to the C# types,
                    // so keep SetDouble paired with this ordinal.
                    record.SetDouble(8, (double)record1.Double);
                }
                else
                {
                    record.SetDBNull(8);
                }
                if (record1.DecimalValue != null)
                {
                    // DecimalValue and CurrencyValue share decimal(24, 6): up to 18 digits before
                    // the point and 6 after.
                    record.SetDecimal(9, (decimal)record1.DecimalValue);
                }
                else
                {
                    record.SetDBNull(9);
                }
                if (record1.CurrencyValue != null)
                {
                    record.SetDecimal(10, (decimal)record1.CurrencyValue);
                }
                else
                {
                    record.SetDBNull(10);
                }
                if (record1.Binary != null)
                {
                    // The whole array is copied, starting at field offset 0 and buffer offset 0,
                    // for Binary.Length bytes. The column is VarBinary(Max), so its metadata sets
                    // no length limit.
                    record.SetBytes(11, 0, record1.Binary, 0, record1.Binary.Length);
                }
                else
                {
                    record.SetDBNull(11);
                }
                if (record1.Boolean != null)
                {
                    record.SetBoolean(12, (bool)record1.Boolean);
                }
                else
                {
                    record.SetDBNull(12);
                }
                if (record1.Enum != null)
                {
                    // Enum is written as its integer value into an Int column.
                    record.SetInt32(13, (int)record1.Enum);
                }
                else
                {
                    record.SetDBNull(13);
                }
                if (record1.Date != null)
                {
                    // Date is written into a DateTime2 column, which holds no time zone or offset.
                    // The DateTime's Kind is therefore not part of the stored value.
                    record.SetDateTime(14, (System.DateTime)record1.Date);
                }
                else
                {
                    record.SetDBNull(14);
                }
                // The AggregationId property feeds the column named Aggregation, so the property
                // name and column name differ here.
                if (record1.AggregationId != null)
                {
                    record.SetInt64(15, (long)record1.AggregationId);
                }
                else
                {
                    record.SetDBNull(15);
                }
                // Id is written without a null check, so every row carries a key value in column
                // 16.
                record.SetInt64(16, record1.Id);
                if (record1.CommercialTermCode != null)
                {
                    record.SetString(17, record1.CommercialTermCode);
                }
                else
                {
                    record.SetDBNull(17);
                }
                if (record1.CommercialTermVersion != null)
                {
                    record.SetString(18, record1.CommercialTermVersion);
                }
                else
                {
                    record.SetDBNull(18);
                }
                if (record1.CommercialTermNorm != null)
                {
                    record.SetString(19, record1.CommercialTermNorm);
                }
                else
                {
                    record.SetDBNull(19);
                }
                if (record1.CountryCode != null)
                {
                    record.SetString(20, record1.CountryCode);
                }
                else
                {
                    record.SetDBNull(20);
                }
                if (record1.CountryVersion != null)
                {
                    record.SetString(21, record1.CountryVersion);
                }
                else
                {
                    record.SetDBNull(21);
                }
                if (record1.CountryNorm != null)
                {
                    record.SetString(22, record1.CountryNorm);
                }
                else
                {
                    record.SetDBNull(22);
                }
                if (record1.CountryDivisionCode != null)
                {
                    record.SetString(23, record1.CountryDivisionCode);
                }
                else
                {
                    record.SetDBNull(23);
                }
                if (record1.CountryDivisionVersion != null)
                {
                    record.SetString(24, record1.CountryDivisionVersion);
                }
                else
                {
                    record.SetDBNull(24);
                }
                if (record1.CountryDivisionNorm != null)
                {
                    record.SetString(25, record1.CountryDivisionNorm);
                }
                else
                {
                    record.SetDBNull(25);
                }
                if (record1.CountrySubDivisionCode != null)
                {
                    record.SetString(26, record1.CountrySubDivisionCode);
                }
                else
                {
                    record.SetDBNull(26);
                }
                if (record1.CountrySubDivisionVersion != null)
                {
                    record.SetString(27, record1.CountrySubDivisionVersion);
                }
                else
                {
                    record.SetDBNull(27);
                }
                if (record1.CountrySubDivisionNorm != null)
                {
                    record.SetString(28, record1.CountrySubDivisionNorm);
                }
                else
                {
                    record.SetDBNull(28);
                }
                if (record1.CurrencyCode != null)
                {
                    record.SetString(29, record1.CurrencyCode);
                }
                else
                {
                    record.SetDBNull(29);
                }
                if (record1.LanguageCode != null)
                {
                    record.SetString(30, record1.LanguageCode);
                }
                else
                {
                    record.SetDBNull(30);
                }
                if (record1.LanguageVersion != null)
                {
                    record.SetString(31, record1.LanguageVersion);
                }
                else
                {
                    record.SetDBNull(31);
                }
                if (record1.LanguageNorm != null)
                {
                    record.SetString(32, record1.LanguageNorm);
                }
                else
                {
                    record.SetDBNull(32);
                }
                if (record1.TimeZoneCode != null)
                {
                    record.SetString(33, record1.TimeZoneCode);
                }
                else
                {
                    record.SetDBNull(33);
                }
                if (record1.CultureCode != null)
                {
                    record.SetString(34, record1.CultureCode);
                }
                else
                {
                    record.SetDBNull(34);
                }
                // VersionNumber is written unconditionally, like Id, so column 35 is never null.
                record.SetInt32(35, record1.VersionNumber);
                // Post-increment gives RowIdx values 0, 1, 2 and so on in enumeration order on
                // every enumeration. This lets rows be matched back to their position in the input.
                record.SetInt32(36, this.counter++);
                // PrepareDataRecord runs after all 37 columns have been set and before the yield.
                // Anything it changes on the record is what the consumer reads for this row.
                record1.PrepareDataRecord(record);
                // The same record instance is yielded every time. Code that stores the yielded
                // references, for example with ToList, ends up with many references to one record
                // that holds the last entity's values.
                yield return record;
            }
        }
    }

    /// <summary>
    /// Unlike the update table, this type defines no column layout or record conversion of its own.
    /// It only passes its items to the base.
    /// </summary>
    public class AllAttributesEntityDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
    {
        /// <summary>
        /// Takes only long values. The sequence is handed to DeleteTable unchanged, and this class
        /// does no filtering or validation.
        /// </summary>
        public AllAttributesEntityDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
