using System.Data;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
    /// <summary>
    /// A class which is used to update an unlimited number of existing <see cref="AllAttributesEntityMultipleChild"/> records in the database.
    /// </summary>
    public class AllAttributesEntityMultipleChildUpdateTable : UpdateTable<AllAttributesEntityMultipleChild>, IEnumerable<SqlDataRecord> // mdastudio:generatedline(inherits)
    {
        public AllAttributesEntityMultipleChildUpdateTable() { } // mdastudio:generatedline(constructorsinherit)
        public AllAttributesEntityMultipleChildUpdateTable(IEnumerable<AllAttributesEntityMultipleChild> list) : base(list) { } // mdastudio:generatedline(constructorsinherit)

        #region Row Processing

        /// <summary>
        /// The counter is a field, reset at the start of each enumeration, so enumerating the same
        /// table a second time numbers the rows from zero again.
        /// </summary>
        private int counter = 0;

        /// <summary>
        /// Streams one <see cref="SqlDataRecord"/> per <see cref="AllAttributesEntityMultipleChild"/> entity to be updated.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is reused for all rows, so every column is rewritten for each entity.
            // Column order and types must match the update procedure's table type.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("IsActive", SqlDbType.Bit),
                new SqlMetaData("Aggregation", SqlDbType.BigInt),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("AllAttributesEntityMultipleComposition", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (AllAttributesEntityMultipleChild entity in this)
            {
                if (entity.Name != null)
                    record.SetString(0, entity.Name);
                else
                    record.SetDBNull(0);
                record.SetBoolean(1, entity.IsActive);
                if (entity.AggregationId.HasValue)
                    record.SetInt64(2, entity.AggregationId.Value);
                else
                    record.SetDBNull(2);
                // The id picks the row to change and the version number goes along with it.
                record.SetInt64(3, entity.Id);
                if (entity.AllAttributesEntityMultipleCompositionId.HasValue)
                    record.SetInt64(4, entity.AllAttributesEntityMultipleCompositionId.Value);
                else
                    record.SetDBNull(4);
                record.SetInt32(5, entity.VersionNumber);
                // RowIdx numbers rows in streaming order, for example 0, 1, 2 for three entities.
                record.SetInt32(6, counter);
                counter++;
                // The entity gets the filled record to adjust before it is yielded.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
        // mdastudio:begincustomcode(AdditionalMethods,Additional Methods)
        // mdastudio:endcustomcode
    }
}
