// Stand-in for the framework's SOA adapter (Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter): turns the ids of an
// aggregation held by a model into the aggregation list data contract sent to a service, and back.
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.SOA
{
    public static class SOAAdapter
    {
        /// <summary>
        /// The ids the model added to the aggregation since it was loaded (an id node whose original value is not
        /// its value), as the contract's new ids; null for a null node.
        /// </summary>
        public static AggregationListDataContract Transform(Int64ValueNodeCollection ids)
        {
            if (ids == null)
            {
                return null;
            }
            AggregationListDataContract dataContract = new AggregationListDataContract();
            if (ids.HasValue)
            {
                foreach (Int64ValueNode node in ids.Value)
                {
                    if (node != null && node.Value.HasValue && node.OriginalValue != node.Value)
                    {
                        dataContract.NewAggregationIds.Add(node.Value.Value);
                    }
                }
            }
            return dataContract;
        }

        /// <summary>
        /// One id node per id the contract holds (its new ids less its removed ones), each loaded: its original
        /// value is its value.
        /// </summary>
        public static NodeBase<Int64ValueNode> TransformToNodeCollectionBase(this AggregationListDataContract dataContract)
        {
            return TransformToNodeCollectionBase<Int64ValueNode>(dataContract);
        }

        /// <summary>As <see cref="TransformToNodeCollectionBase(AggregationListDataContract)"/>, with id nodes of the type given.</summary>
        public static NodeBase<TNode> TransformToNodeCollectionBase<TNode>(AggregationListDataContract dataContract)
            where TNode : Int64ValueNode, new()
        {
            NodeBase<TNode> nodes = new NodeBase<TNode>();
            if (dataContract != null && dataContract.NewAggregationIds != null)
            {
                foreach (long id in dataContract.NewAggregationIds)
                {
                    if (dataContract.RemovedAggregationIds == null || !dataContract.RemovedAggregationIds.Contains(id))
                    {
                        TNode node = new TNode();
                        node.Value = id;
                        node.OriginalValue = id;
                        nodes.AddChildNode(node);
                    }
                }
            }
            return nodes;
        }
    }
}
