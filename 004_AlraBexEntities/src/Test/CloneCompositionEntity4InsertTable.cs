/*
 * Streams the held entities as rows with Name and PersistOrder columns, so a bulk insert can send
 * them together. Each row is built only when the consumer advances the enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;


namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Bulk loader Insert structure for CloneCompositionEntity4
    /// </summary>
    public class CloneCompositionEntity4InsertTable : InsertTable<CloneCompositionEntity4>, IEnumerable<SqlDataRecord>
	{
        #region Constructors

        /// <summary/>
        public CloneCompositionEntity4InsertTable() : base()
        {
        }

        /// <summary/>
        public CloneCompositionEntity4InsertTable(IEnumerable<CloneCompositionEntity4> list) : base(list)
        {
        }

        /// <summary/>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created per enumeration and overwritten for every entity, so a
            // consumer must read each row before advancing.
            SqlDataRecord dataRecord = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (CloneCompositionEntity4 entity in this)
			{
                // A null Name is written as database NULL rather than skipped.
                if (entity.Name != null) dataRecord.SetString(0, entity.Name); else dataRecord.SetDBNull(0);
                dataRecord.SetInt32(1, entity.PersistOrder);
                
                // Hands the filled record to the entity before it is yielded.
                entity.PrepareDataRecord(dataRecord);
				yield return dataRecord;
			}
		}
		#endregion
	}
}
