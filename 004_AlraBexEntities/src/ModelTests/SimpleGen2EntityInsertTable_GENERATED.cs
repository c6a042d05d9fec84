/*
 * Streams new SimpleGen2Entity items as SqlDataRecord rows for a table-valued insert. The eleven
 * columns have no Id, VersionNumber or RowIdx. Instead they carry PersistOrder, which is taken
 * from each entity. After the columns are filled, each entity can adjust its row through
 * PrepareDataRecord.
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
    public partial class SimpleGen2EntityInsertTable : InsertTable<SimpleGen2Entity>, IEnumerable<SqlDataRecord>
    {
		public SimpleGen2EntityInsertTable() : base()
        {
		}
        
        public SimpleGen2EntityInsertTable(IEnumerable<SimpleGen2Entity> list) : base(list)
        {
        }
        
        


		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
    		SqlMetaData[] columns = new SqlMetaData[11];
    
    		
    		columns[0] = new SqlMetaData("TextAtt", SqlDbType.NVarChar, 30);
    		
    		columns[1] = new SqlMetaData("TextAtt2", SqlDbType.NVarChar, 30);
    		
    		columns[2] = new SqlMetaData("IntegerAtt", SqlDbType.Int);
    		
    		// Precision 24 with scale 6 allows up to 18 digits before the decimal point and 6
    		// after it.
    		columns[3] = new SqlMetaData("DecimalAtt", SqlDbType.Decimal, 24, 6);
    		
    		columns[4] = new SqlMetaData("BooleanAtt", SqlDbType.Bit);
    		
    		columns[5] = new SqlMetaData("DateAtt", SqlDbType.DateTime);
    		
    		columns[6] = new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar, 100);
    		
    		columns[7] = new SqlMetaData("SimpleGen2EntitySimpleCompositionZero2One", SqlDbType.BigInt);
    		
    		columns[8] = new SqlMetaData("SimpleGen2EntitySimpleCompositionOne2Many", SqlDbType.BigInt);
    		
    		columns[9] = new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10);
    		
    		columns[10] = new SqlMetaData("PersistOrder", SqlDbType.Int);
    		
    		// A single record is reused for all rows and overwritten on each pass, so consumers
    		// must read a row before advancing.
    		var record = new SqlDataRecord(columns);
    
    		// foreach on this uses the base class's entity enumerator, not this explicit interface
    		// method.
    		foreach (var item in this)
    		{
    			
    			if (item.TextAtt != null) record.SetString(0, item.TextAtt); else record.SetDBNull(0);
    			
    			if (item.TextAtt2 != null) record.SetString(1, item.TextAtt2); else record.SetDBNull(1);
    			
    			record.SetInt32(2, item.IntegerAtt);
    			
    			record.SetDecimal(3, item.DecimalAtt);
    			
    			record.SetBoolean(4, item.BooleanAtt);
    			
    			record.SetDateTime(5, item.DateAtt);
    			
    			// The column is null when the object or its Value is null. Otherwise the object
    			// itself is passed to SetString through its conversion to string.
    			if(item.MultiLangAtt != null && item.MultiLangAtt.Value != null)
    			{
    				record.SetString(6, item.MultiLangAtt);
    			}
    			else
    			{
    				record.SetDBNull(6);
    			}
    			
    			// The two composition ids are nullable; a missing id becomes DB NULL.
    			if(item.SimpleGen2EntitySimpleCompositionZero2OneId != null) record.SetInt64(7, item.SimpleGen2EntitySimpleCompositionZero2OneId.Value); else record.SetDBNull(7);
    			
    			if(item.SimpleGen2EntitySimpleCompositionOne2ManyId != null) record.SetInt64(8, item.SimpleGen2EntitySimpleCompositionOne2ManyId.Value); else record.SetDBNull(8);
    			
    			if(item.DefaultLanguage != null) record.SetString(9, item.DefaultLanguage); else record.SetDBNull(9);
    			
    			record.SetInt32(10, item.PersistOrder);
    			
    			
    			// Runs after all eleven setters, so changes the entity makes to the record are not
    			// overwritten before the row is yielded.
    			item.PrepareDataRecord(record);
    			
    			yield return record;
    		}
    	}
    	
    }
}
