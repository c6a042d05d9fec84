/*
 * Holds one row of a join query result, exposing a single ResultId that Fill copies from an
 * IDataReader.
 */
namespace AlraBex.Entities.Test
{
	using System.Data;
	using System.Data.Common;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.Collections; 
	using Fenlalio.CommonLibrary.Entities; 
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using AlraBex.Entities.Test; 
	using AlraBex.Entities; 
	
	public class JoinTestQueryResultSetGenerated : BaseEntity4Search, IFillable
	{	
		#region Properties - Getters / Setters
		
		public virtual long ResultId {
			get;
			set;
		}

		#endregion
		
		#region IFillable
		public void Fill(IDataReader dr)
		{
			// A DB null skips the assignment, so ResultId keeps its prior value, zero on a fresh
			// instance.
			if(!dr.IsDBNull(dr.GetOrdinal("ResultId")))
			{
				ResultId = BaseEntity.GetInt64(dr, "ResultId");
			}
			
		}
		#endregion IFillable
	}
}
