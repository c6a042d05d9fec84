// Stand-in for the framework's query builder models adapter (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter):
// query result columns and rows between their data contracts and their models.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static class QuerybuilderModelsAdapter
    {
        public static NodeBase<QueryResultColumnModelValueNode> Transform(NodeBase<QueryResultColumnModelValueNode> list, CustomListDataContract<QueryResultColumnDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            NodeBase<QueryResultColumnModelValueNode> result = new NodeBase<QueryResultColumnModelValueNode>();
            foreach (QueryResultColumnDataContract dc in dcs.Items)
            {
                QueryResultColumnModel model = new QueryResultColumnModel();
                model.Name.Value = model.Name.OriginalValue = dc.Name;
                model.Position.Value = model.Position.OriginalValue = dc.Position;
                result.AddChildNode(new QueryResultColumnModelValueNode(model) { OriginalValue = model });
            }
            result.HasMoreChildNodes = dcs.HasMoreEntities;
            return result;
        }

        /// <summary>The rows added to the list given (a new list when none is given), which is returned.</summary>
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, CustomListDataContract<QueryResultRowDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            NodeBase<QueryResultRowModelValueNode> result = list ?? new NodeBase<QueryResultRowModelValueNode>();
            foreach (QueryResultRowDataContract dc in dcs.Items)
            {
                QueryResultRowModel model = new QueryResultRowModel();
                if (dc.Values != null)
                {
                    model.Values.Value = new NodeBase<StringValueNode>();
                    foreach (string value in dc.Values)
                    {
                        model.Values.Value.AddChildNode(new StringValueNode(value) { OriginalValue = value });
                    }
                    model.Values.OriginalValue = model.Values.Value;
                }
                result.AddChildNode(new QueryResultRowModelValueNode(model) { OriginalValue = model });
            }
            result.HasMoreChildNodes = dcs.HasMoreEntities;
            return result;
        }

        /// <summary>The columns as data contracts (null when there is no list).</summary>
        public static CustomListDataContract<QueryResultColumnDataContract> Transform(NodeBase<QueryResultColumnModelValueNode> list)
        {
            if (list == null)
            {
                return null;
            }
            CustomListDataContract<QueryResultColumnDataContract> dcs = new CustomListDataContract<QueryResultColumnDataContract> { Items = new CustomList<QueryResultColumnDataContract>() };
            foreach (QueryResultColumnModelValueNode node in list)
            {
                if (node != null && node.Value != null)
                {
                    dcs.Add(new QueryResultColumnDataContract { Name = node.Value.Name.Value, Position = node.Value.Position.Value ?? 0 });
                }
            }
            dcs.HasMoreEntities = list.HasMoreChildNodes;
            return dcs;
        }
    }
}
