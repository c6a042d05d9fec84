/*
 * Turns a collection of AllAttributesEntity objects into a stream of SqlDataRecord rows with 35
 * typed columns, in the shape SQL Server expects for a table-valued parameter. The rows come out
 * lazily: a single SqlDataRecord with a fixed schema is built when enumeration starts, and then,
 * for each entity, every column is overwritten and the same record is yielded again. Ordinal
 * positions in the Set calls must line up with the order of the SqlMetaData list. After the
 * columns are filled, the entity's own PrepareDataRecord runs before the row is handed out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// The type is an InsertTable of entities and also an IEnumerable of SqlDataRecord. The record
    /// view is an explicit interface implementation, so it is only reached through an
    /// IEnumerable&lt;SqlDataRecord&gt; reference.
    /// </summary>
    public class AllAttributesEntityInsertTable :
        InsertTable<AllAttributesEntity>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Creates an instance without passing any entities to the base InsertTable.
        /// </summary>
        public AllAttributesEntityInsertTable()
        {
        }

        /// <summary>
        /// Hands the given entities to the base InsertTable. The record enumerator then walks
        /// whatever that base exposes when this object is enumerated.
        /// </summary>
        public AllAttributesEntityInsertTable(IEnumerable<AllAttributesEntity> list)
            : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members

        /// <summary>
        /// Retrieves the SqlDataRecord enumerator
        /// </summary>
        /// <returns>
        /// An enumerator to iterate through the enumerable object.
        /// </returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // This record is created once per enumeration, outside the loop. Every yield returns
            // this same instance with new values, so a consumer must read each row before
            // advancing. Storing the yielded references would leave them all showing the last row.
            // Column order here defines the ordinals 0 to 34 used below, so inserting or moving a
            // column shifts every later index.
            var record = new SqlDataRecord(
                new SqlMetaData("NullableBoolean", SqlDbType.Bit),
                new SqlMetaData("Text", SqlDbType.NVarChar, 100),
                new SqlMetaData("Password", SqlDbType.NVarChar, 100),
                new SqlMetaData("PhoneNumber", SqlDbType.NVarChar, 20),
                new SqlMetaData("Short", SqlDbType.SmallInt),
                new SqlMetaData("Integer", SqlDbType.Int),
                new SqlMetaData("Long", SqlDbType.BigInt),
                new SqlMetaData("Float", SqlDbType.Real),
                new SqlMetaData("Double", SqlDbType.Float),
                new SqlMetaData("DecimalValue", SqlDbType.Decimal, 24, 6),
                new SqlMetaData("CurrencyValue", SqlDbType.Decimal, 24, 6),
                new SqlMetaData("Binary", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("Boolean", SqlDbType.Bit),
                new SqlMetaData("Enum", SqlDbType.Int),
                new SqlMetaData("Date", SqlDbType.DateTime2),
                new SqlMetaData("Aggregation", SqlDbType.BigInt),
                new SqlMetaData("CommercialTermCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CommercialTermVersion", SqlDbType.NVarChar, 100),
                new SqlMetaData("CommercialTermNorm", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryVersion", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryNorm", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryDivisionCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryDivisionVersion", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountryDivisionNorm", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountrySubDivisionCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountrySubDivisionVersion", SqlDbType.NVarChar, 100),
                new SqlMetaData("CountrySubDivisionNorm", SqlDbType.NVarChar, 100),
                new SqlMetaData("CurrencyCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("LanguageCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("LanguageVersion", SqlDbType.NVarChar, 100),
                new SqlMetaData("LanguageNorm", SqlDbType.NVarChar, 100),
                new SqlMetaData("TimeZoneCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("CultureCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("PersistOrder", SqlDbType.Int));
            // Because this is an iterator, none of this runs until the first MoveNext. An empty
            // collection yields no rows.
            foreach (AllAttributesEntity element in this)
            {
                // Each nullable property is either copied or explicitly set to DBNull. The
                // explicit DBNull is required because the record is reused: skipping it would
                // leave the previous entity's value in that column.
                if (element.NullableBoolean != null)
                {
                    record.SetBoolean(0, (bool)element.NullableBoolean);
                }
                else
                {
                    record.SetDBNull(0);
                }
                // String columns test for null reference, not for empty. An empty string is sent
                // as an empty value, not as DBNull.
                if (element.Text != null)
                {
                    record.SetString(1, element.Text);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (element.Password != null)
                {
                    record.SetString(2, element.Password);
                }
                else
                {
                    record.SetDBNull(2);
                }
                if (element.PhoneNumber != null)
                {
                    record.SetString(3, element.PhoneNumber);
                }
                else
                {
                    record.SetDBNull(3);
                }
                // The cast unwraps the nullable after the null test. SmallInt pairs with SetInt16,
                // Int with SetInt32 and BigInt with SetInt64, matching the SqlMetaData types
                // above.
                if (element.Short != null)
                {
                    record.SetInt16(4, (short)element.Short);
                }
                else
                {
                    record.SetDBNull(4);
                }
                if (element.Integer != null)
                {
                    record.SetInt32(5, (int)element.Integer);
                }
                else
                {
                    record.SetDBNull(5);
                }
                if (element.Long != null)
                {
                    record.SetInt64(6, (long)element.Long);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (element.Float != null)
                {
                    // Column 7 is declared as SqlDbType.Real, which is the 4-byte floating type,
                    // so it takes SetFloat.
                    record.SetFloat(7, (float)element.Float);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (element.Double != null)
                {
                    // Column 8 is SqlDbType.Float, which is SQL Server's 8-byte type, so it takes
                    // SetDouble. The names Float and Double do not line up with the SQL type names
                    // one-for-one.
                    record.SetDouble(8, (double)element.Double);
                }
                else
                {
                    record.SetDBNull(8);
                }
                if (element.DecimalValue != null)
                {
                    // DecimalValue and CurrencyValue both go to Decimal(24, 6) columns: 24 digits
                    // in total, 6 of them after the point.
                    record.SetDecimal(9, (decimal)element.DecimalValue);
                }
                else
                {
                    record.SetDBNull(9);
                }
                if (element.CurrencyValue != null)
                {
                    record.SetDecimal(10, (decimal)element.CurrencyValue);
                }
                else
                {
                    record.SetDBNull(10);
                }
                if (element.Binary != null)
                {
                    // Writes the whole array starting at field offset 0 and buffer offset 0. For
                    // example, a 3-byte array writes bytes 0 to 2 of the varbinary(max) column.
                    record.SetBytes(11, 0, element.Binary, 0, element.Binary.Length);
                }
                else
                {
                    record.SetDBNull(11);
                }
                if (element.Boolean != null)
                {
                    record.SetBoolean(12, (bool)element.Boolean);
                }
                else
                {
                    record.SetDBNull(12);
                }
                if (element.Enum != null)
                {
                    // The enum is sent as its underlying integer into an Int column, so the stored
                    // number depends on the enum member's numeric value.
                    record.SetInt32(13, (int)element.Enum);
                }
                else
                {
                    record.SetDBNull(13);
                }
                if (element.Date != null)
                {
                    // Goes into a DateTime2 column through SetDateTime.
                    record.SetDateTime(14, (DateTime)element.Date);
                }
                else
                {
                    record.SetDBNull(14);
                }
                if (element.AggregationId != null)
                {
                    // Column 15 is named Aggregation in the schema but is filled from
                    // AggregationId.
                    record.SetInt64(15, (long)element.AggregationId);
                }
                else
                {
                    record.SetDBNull(15);
                }
                // Columns 16 through 33 are code, version and norm strings, each with the same
                // null-to-DBNull handling and each limited to NVarChar(100) in the schema.
                if (element.CommercialTermCode != null)
                {
                    record.SetString(16, element.CommercialTermCode);
                }
                else
                {
                    record.SetDBNull(16);
                }
                if (element.CommercialTermVersion != null)
                {
                    record.SetString(17, element.CommercialTermVersion);
                }
                else
                {
                    record.SetDBNull(17);
                }
                if (element.CommercialTermNorm != null)
                {
                    record.SetString(18, element.CommercialTermNorm);
                }
                else
                {
                    record.SetDBNull(18);
                }
                if (element.CountryCode != null)
                {
                    record.SetString(19, element.CountryCode);
                }
                else
                {
                    record.SetDBNull(19);
                }
                if (element.CountryVersion != null)
                {
                    record.SetString(20, element.CountryVersion);
                }
                else
                {
                    record.SetDBNull(20);
                }
                if (element.CountryNorm != null)
                {
                    record.SetString(21, element.CountryNorm);
                }
                else
                {
                    record.SetDBNull(21);
                }
                if (element.CountryDivisionCode != null)
                {
                    record.SetString(22, element.CountryDivisionCode);
                }
                else
                {
                    record.SetDBNull(22);
                }
                if (element.CountryDivisionVersion != null)
                {
                    record.SetString(23, element.CountryDivisionVersion);
                }
                else
                {
                    record.SetDBNull(23);
                }
                if (element.CountryDivisionNorm != null)
                {
                    record.SetString(24, element.CountryDivisionNorm);
                }
                else
                {
                    record.SetDBNull(24);
                }
                if (element.CountrySubDivisionCode != null)
                {
                    record.SetString(25, element.CountrySubDivisionCode);
                }
                else
                {
                    record.SetDBNull(25);
                }
                if (element.CountrySubDivisionVersion != null)
                {
                    record.SetString(26, element.CountrySubDivisionVersion);
                }
                else
                {
                    record.SetDBNull(26);
                }
                if (element.CountrySubDivisionNorm != null)
                {
                    record.SetString(27, element.CountrySubDivisionNorm);
                }
                else
                {
                    record.SetDBNull(27);
                }
                if (element.CurrencyCode != null)
                {
                    record.SetString(28, element.CurrencyCode);
                }
                else
                {
                    record.SetDBNull(28);
                }
                if (element.LanguageCode != null)
                {
                    record.SetString(29, element.LanguageCode);
                }
                else
                {
                    record.SetDBNull(29);
                }
                if (element.LanguageVersion != null)
                {
                    record.SetString(30, element.LanguageVersion);
                }
                else
                {
                    record.SetDBNull(30);
                }
                if (element.LanguageNorm != null)
                {
                    record.SetString(31, element.LanguageNorm);
                }
                else
                {
                    record.SetDBNull(31);
                }
                if (element.TimeZoneCode != null)
                {
                    record.SetString(32, element.TimeZoneCode);
                }
                else
                {
                    record.SetDBNull(32);
                }
                if (element.CultureCode != null)
                {
                    record.SetString(33, element.CultureCode);
                }
                else
                {
                    record.SetDBNull(33);
                }
                // PersistOrder is set with no null check, so every row carries a value in column
                // 34.
                record.SetInt32(34, element.PersistOrder);
                // Runs after all 35 columns are set, so the entity sees a fully populated record.
                // Anything it writes to the record is what the consumer receives for this row.
                element.PrepareDataRecord(record);
                // Hands out the shared record. The next loop pass overwrites it in place.
                yield return record;
            }
        }

        #endregion
    }
}
