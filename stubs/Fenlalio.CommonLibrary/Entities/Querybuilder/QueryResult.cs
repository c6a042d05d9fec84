// Stand-in for the framework's query builder results (Fenlalio.CommonLibrary.Entities.Querybuilder): the
// columns and rows of a custom query.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	/// <summary>A column of a query result.</summary>
	[Serializable]
	public class QueryResultColumn
	{
		public string Name { get; set; }
	}

	/// <summary>A row of a query result: its values by column.</summary>
	[Serializable]
	public class QueryResultRow
	{
		public List<object> Values { get; set; } = new List<object>();
	}
}
