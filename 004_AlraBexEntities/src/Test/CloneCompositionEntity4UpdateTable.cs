using System;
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
    /// Bulk loader Update structure for CloneCompositionEntity4
    /// </summary>
    public class CloneCompositionEntity4UpdateTable : UpdateTable<CloneCompositionEntity4>, IEnumerable<SqlDataRecord>
    {
        #region Fields
        /// <summary>
        /// Reset at the start of each enumeration, so a second pass starts from zero again.
        /// </summary>
        Int32 counter;
        #endregion

        #region Constructors
        /// <summary/>
        public CloneCompositionEntity4UpdateTable() : base()
        {
        }

        /// <summary/>
        public CloneCompositionEntity4UpdateTable(IEnumerable<CloneCompositionEntity4> list) : base(list)
        {
        }

        /// <summary/>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The same record is reused and rewritten for each row.
            SqlDataRecord dataRecord = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (CloneCompositionEntity4 entity in this)
			{
                // Non pk-fields parameters
                if (entity.Name != null) dataRecord.SetString(0, entity.Name); else dataRecord.SetDBNull(0);
                
                // pk-fields and version parameters
                dataRecord.SetInt64(1, entity.Id);
                dataRecord.SetInt32(2, entity.VersionNumber);
                // Gives each row a running index, e.g. 0, 1, 2 on every pass over three
                // entities.
                dataRecord.SetInt32(3, counter++);

                // Runs after all four columns are set, so it sees the complete row.
                entity.PrepareDataRecord(dataRecord);
                yield return dataRecord;
			}
		}
        #endregion
    }
}
