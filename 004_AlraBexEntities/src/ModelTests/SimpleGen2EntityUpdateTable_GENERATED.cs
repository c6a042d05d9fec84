/*
 * Streams existing SimpleGen2Entity items as SqlDataRecord rows for a table-valued update. The
 * thirteen columns repeat the insert layout, and the ordinal positions change because Id is placed
 * after MultiLangAtt. PersistOrder is dropped, and VersionNumber and RowIdx are added. The
 * positions used in the setters must follow the column array exactly, because an index written to
 * the wrong column would fail or store the value there.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using System.Collections.Generic; 
using System.Collections; 
using Microsoft.SqlServer.Server;
using Fenlalio.ReferenceData.Entities.Client; 
using Fenlalio.CommonLibrary.Entities ;

namespace AlraBex.Entities.ModelTests
{
    public partial class SimpleGen2EntityUpdateTable : UpdateTable<SimpleGen2Entity>, IEnumerable<SqlDataRecord>
    {
		/// <summary>
		/// Source of the RowIdx values; for three entities the rows get 0, 1 and 2.
		/// </summary>
		private int counter;
		
		public SimpleGen2EntityUpdateTable() : base()
        {
		}
        
        public SimpleGen2EntityUpdateTable(IEnumerable<SimpleGen2Entity> list) : base(list)
        {
        }
        
        


		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
    		SqlMetaData[] columns = new SqlMetaData[13];
    
    		
    		columns[0] = new SqlMetaData("TextAtt", SqlDbType.NVarChar, 30);
    		
    		columns[1] = new SqlMetaData("TextAtt2", SqlDbType.NVarChar, 30);
    		
    		columns[2] = new SqlMetaData("IntegerAtt", SqlDbType.Int);
    		
    		columns[3] = new SqlMetaData("DecimalAtt", SqlDbType.Decimal, 24, 6);
    		
    		columns[4] = new SqlMetaData("BooleanAtt", SqlDbType.Bit);
    		
    		columns[5] = new SqlMetaData("DateAtt", SqlDbType.DateTime);
    		
    		columns[6] = new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar, 100);
    		
    		columns[7] = new SqlMetaData("Id", SqlDbType.BigInt);
    		
    		columns[8] = new SqlMetaData("SimpleGen2EntitySimpleCompositionZero2One", SqlDbType.BigInt);
    		
    		columns[9] = new SqlMetaData("SimpleGen2EntitySimpleCompositionOne2Many", SqlDbType.BigInt);
    		
    		columns[10] = new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10);
    		
    		columns[11] = new SqlMetaData("VersionNumber", SqlDbType.Int);
    		
    		columns[12] = new SqlMetaData("RowIdx", SqlDbType.Int);
    		
    		// One record is reused for every entity and refilled each time, so a row is valid only
    		// until the enumerator advances.
    		var record = new SqlDataRecord(columns);
    		counter = 0;
    
    		// foreach over this binds to the base class's public entity enumerator rather than
    		// recursing into this method.
    		foreach (var item in this)
    		{
    			
    			if (item.TextAtt != null) record.SetString(0, item.TextAtt); else record.SetDBNull(0);
    			
    			if (item.TextAtt2 != null) record.SetString(1, item.TextAtt2); else record.SetDBNull(1);
    			
    			record.SetInt32(2, item.IntegerAtt);
    			
    			record.SetDecimal(3, item.DecimalAtt);
    			
    			record.SetBoolean(4, item.BooleanAtt);
    			
    			record.SetDateTime(5, item.DateAtt);
    			
    			// Null when either the object or its Value is null. Otherwise the object is
    			// converted to string for the column.
    			if(item.MultiLangAtt != null && item.MultiLangAtt.Value != null)
    			{
    				record.SetString(6, item.MultiLangAtt);
    			}
    			else
    			{
    				record.SetDBNull(6);
    			}
    			
    			// Id and VersionNumber are always written, and DB NULL is never used for them.
    			record.SetInt64(7, item.Id);
    			
    			// The nullable composition ids become DB NULL when they have no value.
    			if(item.SimpleGen2EntitySimpleCompositionZero2OneId != null) record.SetInt64(8, item.SimpleGen2EntitySimpleCompositionZero2OneId.Value); else record.SetDBNull(8);
    			
    			if(item.SimpleGen2EntitySimpleCompositionOne2ManyId != null) record.SetInt64(9, item.SimpleGen2EntitySimpleCompositionOne2ManyId.Value); else record.SetDBNull(9);
    			
    			if(item.DefaultLanguage != null) record.SetString(10, item.DefaultLanguage); else record.SetDBNull(10);
    			
    			record.SetInt32(11, item.VersionNumber);
    			
    			// RowIdx numbers the rows 0, 1, 2... in enumeration order. The counter is a field
    			// and is reset at the start of each enumeration.
    			record.SetInt32(12, counter);
    			counter++;
    			
    			
    			// Called last so the entity's changes to the record are not overwritten by the
    			// setters above.
    			item.PrepareDataRecord(record);
    			
    			yield return record;
    		}
    	}
    	
    }
}
