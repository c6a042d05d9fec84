/*
 * Streams a list of CloneCompositionEntity2 as SqlDataRecord rows with Name and PersistOrder
 * columns. One two-column record is created, then refilled for each entity, passed to the entity's
 * PrepareDataRecord and yielded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;
using Fenlalio.ReferenceData.Entities;
using Microsoft.SqlServer.Server;
using AlraBex.Entities;
#pragma warning disable 1591
namespace AlraBex.Entities.Test
{
	#region CloneCompositionEntity2InsertTable
	public class CloneCompositionEntity2InsertTable : InsertTable<CloneCompositionEntity2>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		#region Constructor
		public CloneCompositionEntity2InsertTable() : base() { }
		
		public CloneCompositionEntity2InsertTable(IEnumerable<CloneCompositionEntity2> list) : base (list) { }
		#endregion
		
		#region IEnumerable<SqlDataRecord> Members
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			
			foreach (CloneCompositionEntity2 e in this)
			{
				// A null Name goes out as DBNull. PersistOrder is a non-nullable int, so column 1
				// needs no null case.
				if (e.Name != null) record.SetString(0, e.Name); else record.SetDBNull(0);
				record.SetInt32(1, e.PersistOrder);
				e.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
	}
	#endregion
}
