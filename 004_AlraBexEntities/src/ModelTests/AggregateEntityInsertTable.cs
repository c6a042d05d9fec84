using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;



namespace AlraBex.Entities.ModelTests
{
   // This is the class which supports bulk insert capability to SQL using a SP with a TABLE valued parameter
   // Each row added to this object is used to insert a row in an array of rows when the SP is called.
   public class AggregateEntityInsertTable : InsertTable<AggregateEntity>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{
      public AggregateEntityInsertTable()
      {
      }
      public AggregateEntityInsertTable(IEnumerable<AggregateEntity>list)
         : base(list)
      {
      }

   	IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator() 
      {
         // One record is reused for every row; the table-valued parameter reads each row as it is
         // yielded, so values must not be kept between rows.
         Microsoft.SqlServer.Server.SqlDataRecord record=new Microsoft.SqlServer.Server.SqlDataRecord(
   		   new Microsoft.SqlServer.Server.SqlMetaData("AggregationZero2One" , SqlDbType.BigInt),
         			new Microsoft.SqlServer.Server.SqlMetaData("AggregationOne2One" , SqlDbType.BigInt),
         			new Microsoft.SqlServer.Server.SqlMetaData("ComplexEntityAggregations" , SqlDbType.BigInt),
         			new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder" , SqlDbType.Int)
         			);
   
			foreach (AggregateEntity obj in this)
			{
   
				// Nullable foreign keys go in as DBNull; AggregationOne2One is required and always
				// written.
				if (obj.AggregationZero2OneId == null)
					record.SetDBNull(0);	
				else
					record.SetInt64(0, obj.AggregationZero2OneId.Value);
				record.SetInt64(1, obj.AggregationOne2OneId);
				if (obj.ComplexEntityAggregationsId == null)
					record.SetDBNull(2);	
				else
					record.SetInt64(2, obj.ComplexEntityAggregationsId.Value);
				// Column order here must match the SQL table type: 0 to 3 in this order.
				record.SetInt32(3, obj.PersistOrder);
				// Runs after the typed columns are set and before the row is yielded.
				obj.PrepareDataRecord(record);
   
   			yield return record;
   		}
   	}
	}
}
