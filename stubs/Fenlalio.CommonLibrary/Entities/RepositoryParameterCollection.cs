// Stand-in for the framework's repository parameters (Fenlalio.CommonLibrary.Entities.RepositoryParameter and
// RepositoryParameterCollection): the named, typed values a repository passes to a procedure.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>One procedure parameter: name, type and value.</summary>
	public class RepositoryParameter : DbParameter
	{
		public string Name { get => ParameterName; set => ParameterName = value; }
		public override DbType DbType { get; set; }
		public override object Value { get; set; }
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }

		public override void ResetDbType() {
			DbType = DbType.String;
		}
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
