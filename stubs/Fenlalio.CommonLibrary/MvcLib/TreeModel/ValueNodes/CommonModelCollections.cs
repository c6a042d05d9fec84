// Stand-in for the framework's collection nodes of its common models (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// lists of key and value pairs, folders and query result columns and rows.
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class KeyValuePairModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<KeyValuePairModelValueNode, KeyValuePairModel> { }

    [Serializable]
    public class FolderModelValueNodeCollectionValueNode : MVCEntityModelValueNodeCollectionBase<FolderModelValueNode, FolderModel> { }

    [Serializable]
    public class QueryResultColumnModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<QueryResultColumnModelValueNode, QueryResultColumnModel> { }

    [Serializable]
    public class QueryResultRowModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<QueryResultRowModelValueNode, QueryResultRowModel> { }
}
