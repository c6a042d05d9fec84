// Stand-in for the framework's primitive value nodes (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// one node type per primitive, each holding a value of its type (a nullable one for value types).
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class StringValueNode : ValueNodeBase<string, INode>
    {
        public StringValueNode() { }

        public StringValueNode(string value) : base(value) { }

        /// <summary>An empty text is no value.</summary>
        public override bool HasValue
        {
            get { return !string.IsNullOrEmpty(Value); }
        }
    }

    [Serializable]
    public class BooleanValueNode : ValueNodeBase<bool?, INode>
    {
        public BooleanValueNode() { }

        public BooleanValueNode(bool? value) : base(value) { }
    }

    [Serializable]
    public class Int16ValueNode : ValueNodeBase<short?, INode>
    {
        public Int16ValueNode() { }

        public Int16ValueNode(short? value) : base(value) { }
    }

    [Serializable]
    public class Int32ValueNode : ValueNodeBase<int?, INode>
    {
        public Int32ValueNode() { }

        public Int32ValueNode(int? value) : base(value) { }
    }

    [Serializable]
    public class Int64ValueNode : ValueNodeBase<long?, INode>
    {
        public Int64ValueNode() { }

        public Int64ValueNode(long? value) : base(value) { }

        /// <summary>The node's value (null for no node), so an id node compares as its number.</summary>
        public static implicit operator long?(Int64ValueNode node)
        {
            return node == null ? null : node.Value;
        }
    }

    [Serializable]
    public class DecimalValueNode : ValueNodeBase<decimal?, INode>
    {
        public DecimalValueNode() { }

        public DecimalValueNode(decimal? value) : base(value) { }
    }

    [Serializable]
    public class DoubleValueNode : ValueNodeBase<double?, INode>
    {
        public DoubleValueNode() { }

        public DoubleValueNode(double? value) : base(value) { }
    }

    [Serializable]
    public class FloatValueNode : ValueNodeBase<float?, INode>
    {
        public FloatValueNode() { }

        public FloatValueNode(float? value) : base(value) { }
    }

    [Serializable]
    public class DateTimeValueNode : ValueNodeBase<DateTime?, INode>
    {
        public DateTimeValueNode() { }

        public DateTimeValueNode(DateTime? value) : base(value) { }
    }

    [Serializable]
    public class GuidValueNode : ValueNodeBase<Guid?, INode>
    {
        public GuidValueNode() { }

        public GuidValueNode(Guid? value) : base(value) { }
    }

    [Serializable]
    public class BinaryValueNode : ValueNodeBase<byte[], INode>
    {
        public BinaryValueNode() { }

        public BinaryValueNode(byte[] value) : base(value) { }
    }

    /// <summary>A node holding a member of the enum T.</summary>
    [Serializable]
    public abstract class EnumValueNodeBase<T> : ValueNodeBase<T?, INode> where T : struct
    {
        protected EnumValueNodeBase() { }

        protected EnumValueNodeBase(T? value) : base(value) { }
    }
}
