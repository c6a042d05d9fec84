// Stand-in for the framework's query builder models (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models):
// a column of a query's result and a row of its values.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryResultColumnModel : MVCModelBase
    {
        public QueryResultColumnModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Position = new Int32ValueNode());
        }

        public StringValueNode Name { get; private set; }
        public Int32ValueNode Position { get; private set; }
    }

    [Serializable]
    public class QueryResultColumnModelValueNode : MVCModelValueNodeBase<QueryResultColumnModel>
    {
        public QueryResultColumnModelValueNode() { }
        public QueryResultColumnModelValueNode(QueryResultColumnModel value) : base(value) { }
    }

    [Serializable]
    public class QueryResultRowModel : MVCModelBase
    {
        public QueryResultRowModel()
        {
            AddChildNode(Values = new StringValueNodeCollection());
        }

        /// <summary>The row's values as text, in the columns' order.</summary>
        public StringValueNodeCollection Values { get; private set; }
    }

    [Serializable]
    public class QueryResultRowModelValueNode : MVCModelValueNodeBase<QueryResultRowModel>
    {
        public QueryResultRowModelValueNode() { }
        public QueryResultRowModelValueNode(QueryResultRowModel value) : base(value) { }
    }
}
