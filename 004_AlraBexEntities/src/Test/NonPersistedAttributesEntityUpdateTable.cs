/*
 * Turns NonPersistedAttributesEntity items into SqlDataRecord rows with the columns Id,
 * VersionNumber and RowIdx. RowIdx numbers the rows from zero in the order they are enumerated.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	public class NonPersistedAttributesEntityUpdateTable : UpdateTable<NonPersistedAttributesEntity>, IEnumerable<SqlDataRecord>
	{

		/// <summary>
		/// Lives on the instance and is reset at the start of each enumeration, so RowIdx
		/// numbering starts from zero every time.
		/// </summary>
		private int counter;
		public NonPersistedAttributesEntityUpdateTable() : base()
		{            
		}

		public NonPersistedAttributesEntityUpdateTable(IEnumerable<NonPersistedAttributesEntity> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlMetaData[] tableDef = new SqlMetaData[3];
			tableDef[0] = new SqlMetaData("Id", SqlDbType.BigInt);
			tableDef[1] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			tableDef[2] = new SqlMetaData("RowIdx", SqlDbType.Int);
			// One record instance is reused and overwritten for every item, so a consumer must
			// read each yielded row before it moves on to the next.
			var sqlDataRecord = new SqlDataRecord(tableDef);
			counter = 0;
			foreach (NonPersistedAttributesEntity item in this)
			{
				sqlDataRecord.SetInt64(0, item.Id);
				sqlDataRecord.SetInt32(1, item.VersionNumber);
				// For three items, RowIdx comes out as 0, 1 and 2 in enumeration order.
				sqlDataRecord.SetInt32(2, counter);
				counter++;
				// Runs after the three base columns are set, so the entity sees and can change a
				// fully filled record.
				item.PrepareDataRecord(sqlDataRecord);
				yield return (sqlDataRecord);
			}
		}
	}
}
