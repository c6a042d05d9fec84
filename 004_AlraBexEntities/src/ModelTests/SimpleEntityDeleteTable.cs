using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// SimpleEntity table.
	/// </summary>
	public class SimpleEntityDeleteTable : DeleteTable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEntityDeleteTable"/> class.
		/// </summary>
		/// <param name="items">Items.</param>
		public SimpleEntityDeleteTable(IEnumerable<Int64> items)
			: base(items)
		{
		}
	}
}
