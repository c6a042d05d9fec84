using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class to be used for bulk insert of NonPersistableGen2Entity entities.
    /// </summary>
    public class NonPersistableGen2EntityInsertTable : InsertTable<NonPersistableGen2Entity>, IEnumerable<SqlDataRecord>
    {
        public NonPersistableGen2EntityInsertTable(){}
        public NonPersistableGen2EntityInsertTable(IEnumerable<NonPersistableGen2Entity> list) : base(list){}
        /// <summary>
        /// Method to enumerate all the records to be inserted. This doesn't actually perform the insert
        /// </summary>
        /// <returns>The enumeration for NonPersistableGen2Entity Entity</returns>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
			// Column order and sizes must match the table type used by the bulk procedure; SetX
			// calls below go by ordinal, so inserting a column shifts every later index.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("TextAtt", SqlDbType.NVarChar,30),
				new SqlMetaData("TextAtt2", SqlDbType.NVarChar,30),
				new SqlMetaData("IntegerAtt", SqlDbType.Int),
				new SqlMetaData("DecimalAtt", SqlDbType.Decimal,24,6),
				new SqlMetaData("BooleanAtt", SqlDbType.Bit),
				new SqlMetaData("DateAtt", SqlDbType.DateTime),
				new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar,100),
				new SqlMetaData("SimpleGen2EntityNonPersistableCompositionOne2Many", SqlDbType.BigInt),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar,10),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			// One SqlDataRecord is reused and overwritten per entity, so a consumer must read each
			// record before advancing.
			foreach(NonPersistableGen2Entity entity in this)
			{
				if (entity.TextAtt != null) record.SetString(0, entity.TextAtt); else record.SetDBNull(0);
				if (entity.TextAtt2 != null) record.SetString(1, entity.TextAtt2); else record.SetDBNull(1);
				record.SetInt32(2, entity.IntegerAtt);
				record.SetDecimal(3, entity.DecimalAtt);
				record.SetBoolean(4, entity.BooleanAtt);
				record.SetDateTime(5, entity.DateAtt);
				// A null wrapper or a wrapper with a null value both become DBNull, as a null text does
				// in the other string columns.
				if (entity.MultiLangAtt != null && entity.MultiLangAtt.Value != null)
					record.SetString(6, (string)entity.MultiLangAtt);
				else
					record.SetDBNull(6);
				record.SetInt64(7, entity.SimpleGen2EntityNonPersistableCompositionOne2ManyId);
				if (entity.DefaultLanguage != null) record.SetString(8, entity.DefaultLanguage); else record.SetDBNull(8);
				record.SetInt32(9, entity.PersistOrder);

				// Lets the entity adjust the filled record just before it is yielded.
				entity.PrepareDataRecord(record);
				yield return record;
			}
        }
    }
}
