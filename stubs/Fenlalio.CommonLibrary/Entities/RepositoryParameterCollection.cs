// Stand-in for the framework's repository parameters (Fenlalio.CommonLibrary.Entities.RepositoryParameter and
// RepositoryParameterCollection): the named, typed values a repository passes to a procedure.
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>One procedure parameter: name, type and value.</summary>
	public class RepositoryParameter
	{
		public string Name { get; set; }
		public DbType DbType { get; set; }
		public object Value { get; set; }
	}

	/// <summary>The parameters of one procedure call, in order.</summary>
	public class RepositoryParameterCollection : List<RepositoryParameter>
	{
		public void AddInParameter(string name, DbType dbType, object value) {
			Add(new RepositoryParameter { Name = name, DbType = dbType, Value = value });
		}

		public void Add(string name, DbType dbType, object value) {
			AddInParameter(name, dbType, value);
		}
	}
}
