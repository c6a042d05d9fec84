// Stand-in for the framework's primitive collection nodes (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// a node whose value is a list of primitive value nodes, and the lists of texts, numbers and aggregated ids.
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public abstract class PrimitiveValueNodeCollectionBase<TNode, TValue> : ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>>
        where TNode : ValueNodeBase<TValue, INode>
    {
        /// <summary>The values of the item nodes, in order (empty when there is no list).</summary>
        public CustomList<TValue> ToValueList()
        {
            CustomList<TValue> values = new CustomList<TValue>();
            if (HasValue)
            {
                foreach (TNode node in Value)
                {
                    values.Add(node == null ? default(TValue) : node.Value);
                }
            }
            return values;
        }
    }

    [Serializable]
    public class StringValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
    {
    }

    [Serializable]
    public class Int64ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int64ValueNode, long?>
    {
        /// <summary>The values of the item nodes that hold one.</summary>
        public CustomList<long> ToNonNullableValueList()
        {
            CustomList<long> values = new CustomList<long>();
            foreach (long? value in ToValueList())
            {
                if (value.HasValue)
                {
                    values.Add(value.Value);
                }
            }
            return values;
        }
    }

    /// <summary>The ids of the entities an aggregation holds.</summary>
    [Serializable]
    public class AggregationListValueNode : Int64ValueNodeCollection
    {
    }
}
