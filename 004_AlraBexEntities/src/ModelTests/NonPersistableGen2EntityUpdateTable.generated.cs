using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class to be used for bulk update of NonPersistableGen2Entity entities.
    /// </summary>
    public class NonPersistableGen2EntityUpdateTable : UpdateTable<NonPersistableGen2Entity>, IEnumerable<SqlDataRecord>
    {
		/// <summary>
		/// The counter lives on the instance and is reset at the start of each enumeration,
		/// so every pass numbers rows from 0.
		/// </summary>
		private int counter = 0;
        public NonPersistableGen2EntityUpdateTable(){}
        public NonPersistableGen2EntityUpdateTable(IEnumerable<NonPersistableGen2Entity> list) : base(list){}
        /// <summary>
        /// Method to enumerate all the records to be updated. This doesn't actually perform the update
        /// </summary>
        /// <returns>The enumeration for NonPersistableGen2Entity Entity</returns>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
			// Unlike the insert layout, this one carries Id, VersionNumber and RowIdx, and drops
			// PersistOrder.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("TextAtt", SqlDbType.NVarChar,30),
				new SqlMetaData("TextAtt2", SqlDbType.NVarChar,30),
				new SqlMetaData("IntegerAtt", SqlDbType.Int),
				new SqlMetaData("DecimalAtt", SqlDbType.Decimal,24,6),
				new SqlMetaData("BooleanAtt", SqlDbType.Bit),
				new SqlMetaData("DateAtt", SqlDbType.DateTime),
				new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar,100),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("SimpleGen2EntityNonPersistableCompositionOne2Many", SqlDbType.BigInt),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar,10),
				new SqlMetaData("VersionNumber", SqlDbType.Int), 
				new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach(NonPersistableGen2Entity entity in this)
			{
				if (entity.TextAtt != null) record.SetString(0, entity.TextAtt); else record.SetDBNull(0);
				if (entity.TextAtt2 != null) record.SetString(1, entity.TextAtt2); else record.SetDBNull(1);
				record.SetInt32(2, entity.IntegerAtt);
				record.SetDecimal(3, entity.DecimalAtt);
				record.SetBoolean(4, entity.BooleanAtt);
				record.SetDateTime(5, entity.DateAtt);
				if (entity.MultiLangAtt != null && entity.MultiLangAtt.Value != null)
					record.SetString(6, (string)entity.MultiLangAtt);
				else
					record.SetDBNull(6);
				record.SetInt64(7, entity. Id);
				record.SetInt64(8, entity.SimpleGen2EntityNonPersistableCompositionOne2ManyId);
				if (entity.DefaultLanguage != null) record.SetString(9, entity.DefaultLanguage); else record.SetDBNull(9);
				// The version is sent so the update procedure can compare it with the stored row.
				record.SetInt32(10, entity.VersionNumber);
				// RowIdx numbers rows 0, 1, 2... in enumeration order, letting the procedure's
				// results be matched back to the entities.
				record.SetInt32(11, counter++);

				entity.PrepareDataRecord(record);
				yield return record;
			}
        }
    }
}
