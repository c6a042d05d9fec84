/*
 * A search row with three attributes that Fill reads from a data reader. Columns that are DB NULL
 * are skipped, so the matching property keeps whatever value it had before.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Entities.ModelTests
{
	public partial class SimpleGen2EntityByTextCustomResultQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string TextAtt
		{	
			get; 
			set; 
		}
		
		public virtual int IntegerAtt
		{	
			get; 
			set; 
		}
		
		public virtual bool BooleanAtt
		{	
			get; 
			set; 
		}
		
		/// <summary>
		/// Each named column must exist in the reader, because its ordinal is looked up before the
		/// null check.
		/// </summary>
		public void Fill(IDataReader dr)
		{
	
			if(!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
				TextAtt = GetString(dr,"TextAtt");
	
			if(!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
				IntegerAtt = GetInt32(dr,"IntegerAtt");
	
			// BooleanAtt is accepted either as a bit or as an Int32. An Int32 goes through
			// Convert.ToBoolean, so 0 gives false and any other value, such as 2, gives true.
			if(!dr.IsDBNull(dr.GetOrdinal("BooleanAtt")))
				BooleanAtt = (dr.GetFieldType(dr.GetOrdinal("BooleanAtt")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("BooleanAtt"))) : dr.GetBoolean(dr.GetOrdinal("BooleanAtt"));
	
		}
	}
}
