/*
 * Holds one row of the text-search result and fills it from a data reader. The empty derived class
 * is the type the repository's SimpleEntityByTextCustomResult returns. The generated base does the
 * work: Fill reads three named columns and skips any column that is database null, so that
 * property keeps its current value.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using System.Linq.Expressions;
using AlraBex.Entities.ModelTests;

namespace AlraBex.Entities.ModelTests 
{
		public class SimpleEntityByTextCustomResultQueryResultSet : SimpleEntityByTextCustomResultQueryResultSetGenerated 
		{
		}

        public class SimpleEntityByTextCustomResultQueryResultSetGenerated : BaseEntity4Search, IFillable 
		{
			public virtual string TextAtt { get; set; }
			public virtual int IntegerAtt { get; set; }
			public virtual bool BooleanAtt { get; set; }
			public void Fill(IDataReader dr) 
			{
					if (!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
					{
						this.TextAtt = BaseEntity.GetString(dr, "TextAtt");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
					{
						this.IntegerAtt = BaseEntity.GetInt32(dr, "IntegerAtt");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("BooleanAtt"))) 
					{
						// The column may come back as Int32 instead of bit. Any nonzero value
						// becomes true, so 2 gives true and 0 gives false.
						this.BooleanAtt = dr.GetFieldType(dr.GetOrdinal("BooleanAtt")).Name.Equals("Int32") == true ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("BooleanAtt"))) : dr.GetBoolean(dr.GetOrdinal("BooleanAtt"));
					}
			}
		}
}
