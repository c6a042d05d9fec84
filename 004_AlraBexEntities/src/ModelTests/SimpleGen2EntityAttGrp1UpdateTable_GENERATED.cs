/*
 * Streams the attribute group 1 entities held by the base table as SqlDataRecord rows for a
 * table-valued parameter. Each enumeration builds the column layout Id, TextAtt, IntegerAtt,
 * DefaultLanguage, VersionNumber, RowIdx, and then fills one record per entity. Table-valued
 * parameter columns are matched by position, so this order and these types must agree with the
 * table type the bulk update procedure declares.
 */
using System.Data; 
using System.Data.SqlClient; 
using System.Collections.Generic; 
using System.Collections; 
using Microsoft.SqlServer.Server;
using Fenlalio.ReferenceData.Entities.Client; 
using Fenlalio.CommonLibrary.Entities ;

namespace AlraBex.Entities.ModelTests
{
    public partial class SimpleGen2EntityAttGrp1UpdateTable : AttGrpUpdateTable<SimpleGen2EntityAttGrp1>, IEnumerable<SqlDataRecord>
    {
		/// <summary>
		/// Running row number written to RowIdx.
		/// </summary>
		private int counter;
		
		public SimpleGen2EntityAttGrp1UpdateTable() : base()
        {
		}
        
        public SimpleGen2EntityAttGrp1UpdateTable(IEnumerable<SimpleGen2EntityAttGrp1> list) : base(list)
        {
        }
        
        


		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
    		SqlMetaData[] columns = new SqlMetaData[6];
    
    		
    		columns[0] = new SqlMetaData("Id", SqlDbType.BigInt);
    		
    		columns[1] = new SqlMetaData("TextAtt", SqlDbType.NVarChar, 30);
    		
    		columns[2] = new SqlMetaData("IntegerAtt", SqlDbType.Int);
    		
    		columns[3] = new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10);
    		
    		columns[4] = new SqlMetaData("VersionNumber", SqlDbType.Int);
    		
    		columns[5] = new SqlMetaData("RowIdx", SqlDbType.Int);
    		
    		// One record object is reused and overwritten for every row, so a consumer must read
    		// each yielded row before asking for the next.
    		var record = new SqlDataRecord(columns);
    		counter = 0;
    
    		// foreach over this binds to the base class's public entity enumerator, not to this
    		// explicit interface method, so there is no recursion.
    		foreach (var item in this)
    		{
    			
    			record.SetInt64(0, item.Id);
    			
    			// A null string becomes DB NULL, and the integer columns are always written.
    			if (item.TextAtt != null) record.SetString(1, item.TextAtt); else record.SetDBNull(1);
    			
    			record.SetInt32(2, item.IntegerAtt);
    			
    			if (item.DefaultLanguage != null) record.SetString(3, item.DefaultLanguage); else record.SetDBNull(3);
    			
    			record.SetInt32(4, item.VersionNumber);
    			
    			// RowIdx counts from 0; the field is reset at the start of each enumeration, so
    			// enumerating twice numbers both passes from 0.
    			record.SetInt32(5, counter);
    			counter++;
    			
    			yield return record;
    		}
    	}
    	
    }
}
