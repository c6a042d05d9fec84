/*
 * Streams RootEntity items as SqlDataRecord rows for a table-valued parameter. The enumerator
 * builds one four-column record, refills it for each entity, and writes DBNull for null fields
 * before the entity's own PrepareDataRecord call.
 */
namespace AlraBex.Entities.Test
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Runtime.CompilerServices;
	using Microsoft.SqlServer.Server;
	using Fenlalio.CommonLibrary.Collections; 
	using Fenlalio.CommonLibrary.Entities; 
	using System.Xml.Serialization;
	using System.Collections;
	using System.Data.SqlTypes;
	using AlraBex.Entities.Test; 
	
	public class RootEntityInsertTable : InsertTable<RootEntity>, IEnumerable<SqlDataRecord>
	{
		#region Constructors
		public RootEntityInsertTable() : base()
		{
		}

		public RootEntityInsertTable(IEnumerable<RootEntity> list) : base(list)
		{
		}
		#endregion
        
		#region IEnumerable&lt;SqlDataRecord&gt; implementation
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Column order and types here fix ordinals 0 to 3 used below, and Name allows at most
			// 100 characters.
			SqlDataRecord temp = new SqlDataRecord(
				new SqlMetaData("SimpleAggregation", SqlDbType.BigInt),
				new SqlMetaData("SimpleNullableAggregation", SqlDbType.BigInt),
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
				);
				
			foreach (RootEntity item in this)
			{
				temp.SetInt64(0, item.SimpleAggregationId);
				if (item.SimpleNullableAggregationId != null) { temp.SetInt64(1, (long)item.SimpleNullableAggregationId); } else { temp.SetDBNull(1); }
				if (item.Name != null) { temp.SetString(2, item.Name); } else { temp.SetDBNull(2); }
				temp.SetInt32(3, item.PersistOrder);
				item.PrepareDataRecord(temp);
				
				// The same record instance is yielded every time, so a consumer must read it
				// before advancing; buffered records would all show the last entity.
				yield return temp;
			}
		}
		#endregion
	}
}
