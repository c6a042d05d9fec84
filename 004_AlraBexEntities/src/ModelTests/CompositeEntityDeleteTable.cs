using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities.ModelTests;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Represents an DeleteTable of Int64, to be used for bulk delete operations
	/// </summary>
	public class CompositeEntityDeleteTable : DeleteTable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityDeleteTable" /> class.
		/// </summary>
		public CompositeEntityDeleteTable(IEnumerable<Int64> items) : base(items)
		{
		}
	}
}
