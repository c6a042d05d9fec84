/*
 * Turns the entities held by this insert table into SqlDataRecord rows, one per entity, with the
 * columns Name, IsActive, Aggregation, AllAttributesEntityMultipleComposition and PersistOrder in
 * that order. One record object is created once, then refilled and yielded for each entity in
 * turn. Because of this, a consumer must read each row before moving to the next one. The entities
 * come from enumerating the table itself through its InsertTable base.
 */
using System.Data;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
    /// <summary>
    /// A class which is used to insert an unlimited number of new <see cref="AllAttributesEntityMultipleChild"/> records to the database.
    /// </summary>
    public class AllAttributesEntityMultipleChildInsertTable : InsertTable<AllAttributesEntityMultipleChild>, IEnumerable<SqlDataRecord> // mdastudio:generatedline(inherits)
    {
        public AllAttributesEntityMultipleChildInsertTable() { } // mdastudio:generatedline(constructorsinherit)
        public AllAttributesEntityMultipleChildInsertTable(IEnumerable<AllAttributesEntityMultipleChild> list) : base(list) { } // mdastudio:generatedline(constructorsinherit)

        #region Row Processing

        /// <summary>
        /// Streams one <see cref="SqlDataRecord"/> per <see cref="AllAttributesEntityMultipleChild"/> entity to be inserted.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals 0 to 4 used below index these columns by position, so adding or
            // reordering a column means changing every Set call to match.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("IsActive", SqlDbType.Bit),
                new SqlMetaData("Aggregation", SqlDbType.BigInt),
                new SqlMetaData("AllAttributesEntityMultipleComposition", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (AllAttributesEntityMultipleChild entity in this)
            {
                // A null Name or an id without a value is written as DBNull rather than skipped,
                // so no value from the previous entity stays in the reused record.
                if (entity.Name != null)
                    record.SetString(0, entity.Name);
                else
                    record.SetDBNull(0);
                record.SetBoolean(1, entity.IsActive);
                if (entity.AggregationId.HasValue)
                    record.SetInt64(2, entity.AggregationId.Value);
                else
                    record.SetDBNull(2);
                if (entity.AllAttributesEntityMultipleCompositionId.HasValue)
                    record.SetInt64(3, entity.AllAttributesEntityMultipleCompositionId.Value);
                else
                    record.SetDBNull(3);
                record.SetInt32(4, entity.PersistOrder);
                // This is called after all five columns are set, so whatever the entity does to
                // the record acts on the values already filled in.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
        // mdastudio:begincustomcode(AdditionalMethods,Additional Methods)
        // mdastudio:endcustomcode
    }
}
