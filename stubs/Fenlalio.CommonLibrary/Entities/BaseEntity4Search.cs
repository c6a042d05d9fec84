// Stand-in for the framework's query row and parameter base (Fenlalio.CommonLibrary.Entities.BaseEntity4Search).
using System;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>Base of query parameters and query rows: paging range and the joker flag of text searches.</summary>
	[Serializable]
	public class BaseEntity4Search
	{
		/// <summary>First row wanted (1-based).</summary>
		public long? StartIdx { get; set; }

		/// <summary>Last row wanted (inclusive).</summary>
		public long? EndIdx { get; set; }

		/// <summary>When true, text parameters are sent with the joker character around them.</summary>
		public bool AddJokerCharToTextFields { get; set; }

		public static string GetString(System.Data.IDataReader dr, string column) => BaseEntity.GetString(dr, column);
		public static int GetInt32(System.Data.IDataReader dr, string column) => BaseEntity.GetInt32(dr, column);
		public static long GetInt64(System.Data.IDataReader dr, string column) => BaseEntity.GetInt64(dr, column);
	}
}
