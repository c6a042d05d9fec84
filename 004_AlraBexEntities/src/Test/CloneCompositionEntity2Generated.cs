namespace AlraBex.Entities.Test
{
    using AlraBex.Entities.Test;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Data.SqlTypes;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.Collections;
	using Microsoft.SqlServer.Server;
	using System.Data.Common;
	using Fenlalio.ReferenceData.Entities.Client;
	using System.Transactions;

	// ## Contains the types: CloneCompositionEntity2UpdateTable, CloneCompositionEntity2DeleteTable ##
	/// <summary>
	/// This type represents a user-defined table-value data type and implementes the
	/// GetEnumerator method needed by ADO.Net to pass an enumeration to the SQL server
	/// </summary>
	public class CloneCompositionEntity2UpdateTable : UpdateTable<CloneCompositionEntity2>, IEnumerable<SqlDataRecord>
	{
		public CloneCompositionEntity2UpdateTable() : base()
		{
		}
		
		public CloneCompositionEntity2UpdateTable(System.Collections.Generic.IEnumerable<CloneCompositionEntity2> list) : base(list)
		{
		}
		
		private int counter;
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
		    // One record instance is reused for every row, so each row's values are overwritten
		    // before it is yielded; a consumer must read a row before advancing. Column order here
		    // must match the table type's column order.
		    SqlDataRecord rec = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
			counter = 0;
			foreach (CloneCompositionEntity2 current in this)
			{
				if (current.Name != null) rec.SetString(0, current.Name); else rec.SetDBNull(0);
				rec.SetInt64(1, current.Id);
				rec.SetInt32(2, current.VersionNumber);
				// RowIdx is a field, not a local; it is reset before each enumeration, so a
				// second pass starts at zero again.
				rec.SetInt32(3, counter);
				counter ++;
				// Runs after the base columns are set, so the entity can add to or overwrite them
				// before the row is sent.
				current.PrepareDataRecord(rec);
				yield return rec;
			}
		}
	}

	/// <summary>
	/// This type represents a user-defined table-value data type and implementes the
	/// GetEnumerator method needed by ADO.Net to pass an enumeration to the SQL server
	/// </summary>
	public class CloneCompositionEntity2DeleteTable : DeleteTable
	{
		public CloneCompositionEntity2DeleteTable(System.Collections.Generic.IEnumerable<long> items) : base(items)
		{}
	}
	
}
