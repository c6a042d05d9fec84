// Stand-in for the framework's primitive value nodes (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// one node type per primitive, each holding a value of its type (a nullable one for value types).
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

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
    public class Int16ValueNode : NumericValueNodeBase<short>
    {
        public Int16ValueNode() { }

        public Int16ValueNode(short? value) : base(value) { }
    }

    [Serializable]
    public class Int32ValueNode : NumericValueNodeBase<int>
    {
        public Int32ValueNode() { }

        public Int32ValueNode(int? value) : base(value) { }
    }

    [Serializable]
    public class Int64ValueNode : NumericValueNodeBase<long>
    {
        public Int64ValueNode() { }

        public Int64ValueNode(long? value) : base(value) { }

        // A comparison with a node that holds no value is false, as with a null long?.
        public static bool operator <(Int64ValueNode node, long value) { return node.Value < value; }

        public static bool operator >(Int64ValueNode node, long value) { return node.Value > value; }

        public static bool operator <=(Int64ValueNode node, long value) { return node.Value <= value; }

        public static bool operator >=(Int64ValueNode node, long value) { return node.Value >= value; }
    }

    [Serializable]
    public class DecimalValueNode : NumericValueNodeBase<decimal>
    {
        public DecimalValueNode() { }

        public DecimalValueNode(decimal? value) : base(value) { }
    }

    [Serializable]
    public class DoubleValueNode : NumericValueNodeBase<double>
    {
        public DoubleValueNode() { }

        public DoubleValueNode(double? value) : base(value) { }
    }

    [Serializable]
    public class FloatValueNode : NumericValueNodeBase<float>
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

    /// <summary>A node holding a number, with the least and the greatest value its box takes (none when null).</summary>
    [Serializable]
    public abstract class NumericValueNodeBase<T> : ValueNodeBase<T?, INode> where T : struct
    {
        protected NumericValueNodeBase() { }

        protected NumericValueNodeBase(T? value) : base(value) { }

        public IValueWrapper<T> MinValue { get; set; }

        public IValueWrapper<T> MaxValue { get; set; }
    }

    /// <summary>A node holding a member of the enum T.</summary>
    [Serializable]
    public abstract class EnumValueNodeBase<T> : ValueNodeBase<T?, INode> where T : struct
    {
        protected EnumValueNodeBase() { }

        protected EnumValueNodeBase(T? value) : base(value) { }
    }
}
