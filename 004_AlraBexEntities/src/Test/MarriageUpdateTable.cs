/*
 * Turns the Marriage entities held by the UpdateTable base into a stream of SqlDataRecord rows,
 * one per entity in enumeration order. MarriageRepositoryGenerated obtains this table through
 * CreateUpdateTable. Unlike insert rows, each row also carries the entity Id and VersionNumber
 * alongside the church name and four nullable reference ids. Each row ends with a zero-based
 * RowIdx that gives the entity's position in this enumeration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
    public class MarriageUpdateTable : UpdateTable<Marriage>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Instance field; RowIdx numbering uses a counter local to each enumeration, so every
        /// enumeration of the same table starts at zero.
        /// </summary>
        private int counter;
        public MarriageUpdateTable() :
            base() { }
        public MarriageUpdateTable(IEnumerable<Marriage> list) :
            base(list) { }
        

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 7 follow this column order; Id sits at ordinal 1, so each reference
            // column's index is one higher than in the insert table.
            var rec = new SqlDataRecord(
                new SqlMetaData("ChurchName", SqlDbType.NVarChar, 100), 
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("HusbandSimpleMarriage", SqlDbType.BigInt), 
                new SqlMetaData("HusbandSimpleNullableMarriage", SqlDbType.BigInt), 
                new SqlMetaData("WifeSimpleMarriage", SqlDbType.BigInt), 
                new SqlMetaData("WifeSimpleNullableMarriage", SqlDbType.BigInt), 
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
            );            
			
            var counter = 0;
            foreach (var entity in this)
            {

				if (entity.ChurchName != null)
					rec.SetString(/* ChurchName */ 0, entity.ChurchName);
				else
					rec.SetDBNull(/* ChurchName */ 0);
				// Id and VersionNumber are written without a null check, so every row has a value
				// for both.
				rec.SetInt64(/* Id */ 1, entity.Id);
				if (entity.HusbandSimpleMarriageId != null)
					rec.SetInt64(/* HusbandSimpleMarriage */ 2, entity.HusbandSimpleMarriageId.Value);
				else
					rec.SetDBNull(/* HusbandSimpleMarriage */ 2);
				if (entity.HusbandSimpleNullableMarriageId != null)
					rec.SetInt64(/* HusbandSimpleNullableMarriage */ 3, entity.HusbandSimpleNullableMarriageId.Value);
				else
					rec.SetDBNull(/* HusbandSimpleNullableMarriage */ 3);
				if (entity.WifeSimpleMarriageId != null)
					rec.SetInt64(/* WifeSimpleMarriage */ 4, entity.WifeSimpleMarriageId.Value);
				else
					rec.SetDBNull(/* WifeSimpleMarriage */ 4);
				if (entity.WifeSimpleNullableMarriageId != null)
					rec.SetInt64(/* WifeSimpleNullableMarriage */ 5, entity.WifeSimpleNullableMarriageId.Value);
				else
					rec.SetDBNull(/* WifeSimpleNullableMarriage */ 5);
                rec.SetInt32(/* VersionNumber */ 6, entity.VersionNumber); 
                // With three entities, the rows get RowIdx values 0, 1 and 2.
                rec.SetInt32(/* RowIdx */ 7, counter);
                counter++;
				entity.PrepareDataRecord(rec);
                // The same record instance is yielded at every step, and the next entity
                // overwrites it.
                yield return rec;
            }
        }
    }
}
