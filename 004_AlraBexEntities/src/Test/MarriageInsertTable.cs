/*
 * Turns the Marriage entities held by the InsertTable base into a stream of SqlDataRecord rows,
 * one per entity in enumeration order. MarriageRepositoryGenerated obtains this table through
 * CreateInsertTable. Each row carries the church name, four nullable reference ids and the persist
 * order, with null values written as DBNull.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
    public class MarriageInsertTable : InsertTable<Marriage>, IEnumerable<SqlDataRecord>
    {
        public MarriageInsertTable() :
            base() { }
        public MarriageInsertTable(IEnumerable<Marriage> list) :
            base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order here fixes the ordinals used by the setters below, so adding or
            // moving a column means renumbering every index after it.
            var rec = new SqlDataRecord(
                new SqlMetaData("ChurchName", SqlDbType.NVarChar, 100), 
                new SqlMetaData("HusbandSimpleMarriage", SqlDbType.BigInt), 
                new SqlMetaData("HusbandSimpleNullableMarriage", SqlDbType.BigInt), 
                new SqlMetaData("WifeSimpleMarriage", SqlDbType.BigInt), 
                new SqlMetaData("WifeSimpleNullableMarriage", SqlDbType.BigInt), 
				new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
			
            // One record object is reused for every entity, and each yield overwrites the previous
            // row's values, so a consumer must read each row before advancing.
            foreach (var entity in this)
            {

				if (entity.ChurchName != null)
					rec.SetString(/* ChurchName */ 0, entity.ChurchName);
				else
					rec.SetDBNull(/* ChurchName */ 0);
				if (entity.HusbandSimpleMarriageId != null)
					rec.SetInt64(/* HusbandSimpleMarriage */ 1, entity.HusbandSimpleMarriageId.Value);
				else
					rec.SetDBNull(/* HusbandSimpleMarriage */ 1);
				if (entity.HusbandSimpleNullableMarriageId != null)
					rec.SetInt64(/* HusbandSimpleNullableMarriage */ 2, entity.HusbandSimpleNullableMarriageId.Value);
				else
					rec.SetDBNull(/* HusbandSimpleNullableMarriage */ 2);
				if (entity.WifeSimpleMarriageId != null)
					rec.SetInt64(/* WifeSimpleMarriage */ 3, entity.WifeSimpleMarriageId.Value);
				else
					rec.SetDBNull(/* WifeSimpleMarriage */ 3);
				if (entity.WifeSimpleNullableMarriageId != null)
					rec.SetInt64(/* WifeSimpleNullableMarriage */ 4, entity.WifeSimpleNullableMarriageId.Value);
				else
					rec.SetDBNull(/* WifeSimpleNullableMarriage */ 4);
				rec.SetInt32(/* PersistOrder */ 5, entity.PersistOrder);
				// This runs after every column is set, so it sees the completed row.
				entity.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
