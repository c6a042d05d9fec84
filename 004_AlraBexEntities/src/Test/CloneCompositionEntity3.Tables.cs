/*
 * Builds the table-valued-parameter row streams used to insert and update CloneCompositionEntity3
 * entities, plus a delete table that carries only Int64 ids. Each enumerator creates a single
 * SqlDataRecord and reuses it for every entity, overwriting its fields before each yield, so a
 * consumer must read a row before advancing. Each entity can then adjust the record through
 * PrepareDataRecord after the fixed columns are set.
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
	#region CloneCompositionEntity3InsertTable
	public class CloneCompositionEntity3InsertTable : InsertTable<CloneCompositionEntity3>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		#region Constructor
		public CloneCompositionEntity3InsertTable() : base() { }
		
		public CloneCompositionEntity3InsertTable(IEnumerable<CloneCompositionEntity3> list) : base (list) { }
		#endregion
		
		#region IEnumerable<SqlDataRecord> Members
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The column order here fixes the ordinals used below: 0 is Name and 1 is
			// PersistOrder. A null Name is sent as DBNull, not as an empty string.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			
			foreach (CloneCompositionEntity3 e in this)
			{
				if (e.Name != null) record.SetString(0, e.Name); else record.SetDBNull(0);
				record.SetInt32(1, e.PersistOrder);
				// This runs after both fixed columns are written, so PrepareDataRecord sees a
				// fully filled row for the current entity.
				e.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
	}
	#endregion
	
	#region CloneCompositionEntity3UpdateTable
	public class CloneCompositionEntity3UpdateTable : UpdateTable<CloneCompositionEntity3>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		#region Constructor
		public CloneCompositionEntity3UpdateTable() : base() { }
		
		public CloneCompositionEntity3UpdateTable(IEnumerable<CloneCompositionEntity3> list) : base (list) { }
		#endregion

		/// <summary>
		/// Kept on the instance rather than inside the enumerator, so enumerations running at the
		/// same time on one table share one count.
		/// </summary>
		private int counter = 0;
		#region IEnumerable<SqlDataRecord> Members
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Ordinals follow this order: 0 is Name, 1 is Id (BigInt, set with SetInt64), 2 is
			// VersionNumber and 3 is RowIdx.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int)
				);
			
			this.counter = 0;
			foreach (CloneCompositionEntity3 e in this)
			{
				if (e.Name != null) record.SetString(0, e.Name); else record.SetDBNull(0);
				record.SetInt64(1, e.Id);
				record.SetInt32(2, e.VersionNumber);
				// RowIdx numbers rows in enumeration order from the field, which is reset at the
				// start of each enumeration, so a second enumeration of the same table restarts
				// at zero.
				record.SetInt32(3, this.counter++);
				e.PrepareDataRecord(record);
				yield return record;
			}
		}

		#endregion
	}
	#endregion
	
	#region CloneCompositionEntity3DeleteTable
	public class CloneCompositionEntity3DeleteTable : DeleteTable
	{
		/// <summary>
		/// Only the Int64 ids of the rows to delete are passed; no entity fields are carried.
		/// </summary>
		public CloneCompositionEntity3DeleteTable(IEnumerable<Int64> items) : base (items) { }
	}
	#endregion
}
