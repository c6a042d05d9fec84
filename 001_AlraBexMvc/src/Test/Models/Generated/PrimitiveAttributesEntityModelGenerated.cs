/*
 * Defines an abstract entity model whose 28 attributes are each held in a typed value node, and
 * each node is registered as a child of the model's tree. The constructor creates every node,
 * attaches it with AddChildNode in declaration order, and then installs the validator. IsDirty
 * reports a change if the base model or any one of the 28 nodes reports one. Clone builds a new
 * PrimitiveAttributesEntityModel and copies each node's Value into it. The list attribute is
 * rebuilt item by item, and the Id is either kept or, for a copy marked new, replaced.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Abstract base that holds the attribute nodes; the copy that Clone creates is typed as
    /// PrimitiveAttributesEntityModel, not as this class.
    /// </summary>
    [Serializable]
    public abstract class PrimitiveAttributesEntityModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each node field is assigned once in the constructor, and IsDirty and Clone read it
        /// without a null check, so every field must stay non-null for those members to work. Each
        /// "Nullable" field uses the same node type as its plain partner, so the node type alone
        /// does not separate the two.
        /// </summary>
        private BinaryValueNode _binaryAtt;
        private BinaryValueNode _binaryNullableAtt;
        private BooleanValueNode _booleanAtt;
        private BooleanValueNode _booleanNullableAtt;
        private DateTimeValueNode _dateTimeAtt;
        private DateTimeValueNode _dateTimeNullableAtt;
        /// <summary>
        /// The pair of Enum attributes uses PrimitiveAttributeEntityLovValueNode rather than one of
        /// the general value node types.
        /// </summary>
        private PrimitiveAttributeEntityLovValueNode _enumAtt;
        private PrimitiveAttributeEntityLovValueNode _enumNullableAtt;
        private GuidValueNode _guidAtt;
        private GuidValueNode _guidNullableAtt;
        private StringValueNode _longTextAtt;
        private StringValueNode _longTextNullableAtt;
        private Int16ValueNode _shortAtt;
        private Int16ValueNode _shortNullableAtt;
        private Int32ValueNode _intAtt;
        private Int32ValueNode _intNullableAtt;
        private Int64ValueNode _longAtt;
        private Int64ValueNode _longNullableAtt;
        private DoubleValueNode _doubleAtt;
        private DoubleValueNode _doubleNullableAtt;
        private FloatValueNode _singleAtt;
        private FloatValueNode _singleNullableAtt;
        private DecimalValueNode _decimalAtt;
        private DecimalValueNode _decimalNullableAtt;
        private StringValueNode _textAtt;
        private StringValueNode _textNullableAtt;
        /// <summary>
        /// This attribute is still a child node, still counts toward IsDirty and is still copied by
        /// Clone, exactly like the other text attributes.
        /// </summary>
        private StringValueNode _nonPersistedTextAtt;
        /// <summary>
        /// A collection node whose Value, as Clone uses it, is a NodeBase&lt;StringValueNode&gt;
        /// holding one StringValueNode per list item.
        /// </summary>
        private StringValueNodeCollection _textListAtt;

        /// <summary>
        /// Every attribute property follows this pattern: a public virtual getter and a protected
        /// setter. The setter only stores the field and does not call AddChildNode, so a node
        /// swapped in later is read by IsDirty and Clone but is not attached to the tree by this
        /// code.
        /// </summary>
        public virtual BinaryValueNode BinaryAtt
        {
            get { return _binaryAtt; }
            protected set { _binaryAtt = value; }
        }

        public virtual BinaryValueNode BinaryNullableAtt
        {
            get { return _binaryNullableAtt; }
            protected set { _binaryNullableAtt = value; }
        }

        public virtual BooleanValueNode BooleanAtt
        {
            get { return _booleanAtt; }
            protected set { _booleanAtt = value; }
        }

        public virtual BooleanValueNode BooleanNullableAtt
        {
            get { return _booleanNullableAtt; }
            protected set { _booleanNullableAtt = value; }
        }

        public virtual DateTimeValueNode DateTimeAtt
        {
            get { return _dateTimeAtt; }
            protected set { _dateTimeAtt = value; }
        }

        public virtual DateTimeValueNode DateTimeNullableAtt
        {
            get { return _dateTimeNullableAtt; }
            protected set { _dateTimeNullableAtt = value; }
        }

        public virtual PrimitiveAttributeEntityLovValueNode EnumAtt
        {
            get { return _enumAtt; }
            protected set { _enumAtt = value; }
        }

        public virtual PrimitiveAttributeEntityLovValueNode EnumNullableAtt
        {
            get { return _enumNullableAtt; }
            protected set { _enumNullableAtt = value; }
        }

        public virtual GuidValueNode GuidAtt
        {
            get { return _guidAtt; }
            protected set { _guidAtt = value; }
        }

        public virtual GuidValueNode GuidNullableAtt
        {
            get { return _guidNullableAtt; }
            protected set { _guidNullableAtt = value; }
        }

        public virtual StringValueNode LongTextAtt
        {
            get { return _longTextAtt; }
            protected set { _longTextAtt = value; }
        }

        public virtual StringValueNode LongTextNullableAtt
        {
            get { return _longTextNullableAtt; }
            protected set { _longTextNullableAtt = value; }
        }

        public virtual Int16ValueNode ShortAtt
        {
            get { return _shortAtt; }
            protected set { _shortAtt = value; }
        }

        public virtual Int16ValueNode ShortNullableAtt
        {
            get { return _shortNullableAtt; }
            protected set { _shortNullableAtt = value; }
        }

        public virtual Int32ValueNode IntAtt
        {
            get { return _intAtt; }
            protected set { _intAtt = value; }
        }

        public virtual Int32ValueNode IntNullableAtt
        {
            get { return _intNullableAtt; }
            protected set { _intNullableAtt = value; }
        }

        public virtual Int64ValueNode LongAtt
        {
            get { return _longAtt; }
            protected set { _longAtt = value; }
        }

        public virtual Int64ValueNode LongNullableAtt
        {
            get { return _longNullableAtt; }
            protected set { _longNullableAtt = value; }
        }

        public virtual DoubleValueNode DoubleAtt
        {
            get { return _doubleAtt; }
            protected set { _doubleAtt = value; }
        }

        public virtual DoubleValueNode DoubleNullableAtt
        {
            get { return _doubleNullableAtt; }
            protected set { _doubleNullableAtt = value; }
        }

        public virtual FloatValueNode SingleAtt
        {
            get { return _singleAtt; }
            protected set { _singleAtt = value; }
        }

        public virtual FloatValueNode SingleNullableAtt
        {
            get { return _singleNullableAtt; }
            protected set { _singleNullableAtt = value; }
        }

        public virtual DecimalValueNode DecimalAtt
        {
            get { return _decimalAtt; }
            protected set { _decimalAtt = value; }
        }

        public virtual DecimalValueNode DecimalNullableAtt
        {
            get { return _decimalNullableAtt; }
            protected set { _decimalNullableAtt = value; }
        }

        public virtual StringValueNode TextAtt
        {
            get { return _textAtt; }
            protected set { _textAtt = value; }
        }

        public virtual StringValueNode TextNullableAtt
        {
            get { return _textNullableAtt; }
            protected set { _textNullableAtt = value; }
        }

        public virtual StringValueNode NonPersistedTextAtt
        {
            get { return _nonPersistedTextAtt; }
            protected set { _nonPersistedTextAtt = value; }
        }

        /// <summary>
        /// The public getter returns the collection node itself, so callers can change its items
        /// without going through the protected setter.
        /// </summary>
        public virtual StringValueNodeCollection TextListAtt
        {
            get { return _textListAtt; }
            protected set { _textListAtt = value; }
        }

        /// <summary>
        /// The || chain stops at the first true term. If only TextListAtt is dirty, base.IsDirty
        /// and the 27 node checks before it are all evaluated as false before the last term returns
        /// true. If a node field were null, the chain would throw on reaching it unless an earlier
        /// term had already returned true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _binaryAtt.IsDirty
                    || _binaryNullableAtt.IsDirty
                    || _booleanAtt.IsDirty
                    || _booleanNullableAtt.IsDirty
                    || _dateTimeAtt.IsDirty
                    || _dateTimeNullableAtt.IsDirty
                    || _enumAtt.IsDirty
                    || _enumNullableAtt.IsDirty
                    || _guidAtt.IsDirty
                    || _guidNullableAtt.IsDirty
                    || _longTextAtt.IsDirty
                    || _longTextNullableAtt.IsDirty
                    || _shortAtt.IsDirty
                    || _shortNullableAtt.IsDirty
                    || _intAtt.IsDirty
                    || _intNullableAtt.IsDirty
                    || _longAtt.IsDirty
                    || _longNullableAtt.IsDirty
                    || _doubleAtt.IsDirty
                    || _doubleNullableAtt.IsDirty
                    || _singleAtt.IsDirty
                    || _singleNullableAtt.IsDirty
                    || _decimalAtt.IsDirty
                    || _decimalNullableAtt.IsDirty
                    || _textAtt.IsDirty
                    || _textNullableAtt.IsDirty
                    || _nonPersistedTextAtt.IsDirty
                    || _textListAtt.IsDirty;
            }
        }

        /// <summary>
        /// The constructor assigns each node through its virtual property setter and then passes it
        /// to AddChildNode. An override of a setter in a derived class therefore runs before that
        /// class's own constructor body. Children are added in the same order as the fields are
        /// declared.
        /// </summary>
        public PrimitiveAttributesEntityModelGenerated()
        {
            BinaryAtt = new BinaryValueNode();
            AddChildNode(BinaryAtt);

            BinaryNullableAtt = new BinaryValueNode();
            AddChildNode(BinaryNullableAtt);

            BooleanAtt = new BooleanValueNode();
            AddChildNode(BooleanAtt);

            BooleanNullableAtt = new BooleanValueNode();
            AddChildNode(BooleanNullableAtt);

            DateTimeAtt = new DateTimeValueNode();
            AddChildNode(DateTimeAtt);

            DateTimeNullableAtt = new DateTimeValueNode();
            AddChildNode(DateTimeNullableAtt);

            EnumAtt = new PrimitiveAttributeEntityLovValueNode();
            AddChildNode(EnumAtt);

            EnumNullableAtt = new PrimitiveAttributeEntityLovValueNode();
            AddChildNode(EnumNullableAtt);

            GuidAtt = new GuidValueNode();
            AddChildNode(GuidAtt);

            GuidNullableAtt = new GuidValueNode();
            AddChildNode(GuidNullableAtt);

            LongTextAtt = new StringValueNode();
            AddChildNode(LongTextAtt);

            LongTextNullableAtt = new StringValueNode();
            AddChildNode(LongTextNullableAtt);

            ShortAtt = new Int16ValueNode();
            AddChildNode(ShortAtt);

            ShortNullableAtt = new Int16ValueNode();
            AddChildNode(ShortNullableAtt);

            IntAtt = new Int32ValueNode();
            AddChildNode(IntAtt);

            IntNullableAtt = new Int32ValueNode();
            AddChildNode(IntNullableAtt);

            LongAtt = new Int64ValueNode();
            AddChildNode(LongAtt);

            LongNullableAtt = new Int64ValueNode();
            AddChildNode(LongNullableAtt);

            DoubleAtt = new DoubleValueNode();
            AddChildNode(DoubleAtt);

            DoubleNullableAtt = new DoubleValueNode();
            AddChildNode(DoubleNullableAtt);

            SingleAtt = new FloatValueNode();
            AddChildNode(SingleAtt);

            SingleNullableAtt = new FloatValueNode();
            AddChildNode(SingleNullableAtt);

            DecimalAtt = new DecimalValueNode();
            AddChildNode(DecimalAtt);

            DecimalNullableAtt = new DecimalValueNode();
            AddChildNode(DecimalNullableAtt);

            TextAtt = new StringValueNode();
            AddChildNode(TextAtt);

            TextNullableAtt = new StringValueNode();
            AddChildNode(TextNullableAtt);

            NonPersistedTextAtt = new StringValueNode();
            AddChildNode(NonPersistedTextAtt);

            // The collection node is created here without an inner NodeBase value; Clone gives a
            // copy one only when the source list has items.
            TextListAtt = new StringValueNodeCollection();
            AddChildNode(TextListAtt);
            // The validator is set only after all 28 nodes exist and are attached.
            Validator = new PrimitiveAttributesEntityModelValidator();
        }

        /// <summary>
        /// The parameterless override keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// The new model's constructor has already built fresh nodes, so each of the following
        /// lines assigns only the Value of the matching node. Other node state, such as dirty
        /// flags, is not copied, and the copy's nodes start in whatever state a new node has.
        /// </summary>
        public virtual PrimitiveAttributesEntityModel Clone(bool markAsNew)
        {
            var clonedValue = new PrimitiveAttributesEntityModel();

            clonedValue.BinaryAtt.Value = BinaryAtt.Value;
            clonedValue.BinaryNullableAtt.Value = BinaryNullableAtt.Value;
            clonedValue.BooleanAtt.Value = BooleanAtt.Value;
            clonedValue.BooleanNullableAtt.Value = BooleanNullableAtt.Value;
            clonedValue.DateTimeAtt.Value = DateTimeAtt.Value;
            clonedValue.DateTimeNullableAtt.Value = DateTimeNullableAtt.Value;
            clonedValue.EnumAtt.Value = EnumAtt.Value;
            clonedValue.EnumNullableAtt.Value = EnumNullableAtt.Value;
            clonedValue.GuidAtt.Value = GuidAtt.Value;
            clonedValue.GuidNullableAtt.Value = GuidNullableAtt.Value;
            clonedValue.LongTextAtt.Value = LongTextAtt.Value;
            clonedValue.LongTextNullableAtt.Value = LongTextNullableAtt.Value;
            clonedValue.ShortAtt.Value = ShortAtt.Value;
            clonedValue.ShortNullableAtt.Value = ShortNullableAtt.Value;
            clonedValue.IntAtt.Value = IntAtt.Value;
            clonedValue.IntNullableAtt.Value = IntNullableAtt.Value;
            clonedValue.LongAtt.Value = LongAtt.Value;
            clonedValue.LongNullableAtt.Value = LongNullableAtt.Value;
            clonedValue.DoubleAtt.Value = DoubleAtt.Value;
            clonedValue.DoubleNullableAtt.Value = DoubleNullableAtt.Value;
            clonedValue.SingleAtt.Value = SingleAtt.Value;
            clonedValue.SingleNullableAtt.Value = SingleNullableAtt.Value;
            clonedValue.DecimalAtt.Value = DecimalAtt.Value;
            clonedValue.DecimalNullableAtt.Value = DecimalNullableAtt.Value;
            clonedValue.TextAtt.Value = TextAtt.Value;
            clonedValue.TextNullableAtt.Value = TextNullableAtt.Value;
            clonedValue.NonPersistedTextAtt.Value = NonPersistedTextAtt.Value;
            // The list is copied only when it has a value and at least one item. For example, a
            // list with HasValue true but zero items leaves the copy's TextListAtt as the
            // constructor made it, without an empty NodeBase.
            if (TextListAtt.HasValue && TextListAtt.Value.ChildNodesCount > 0)
            {
                // A new container is created so the items below are added to the copy's own list
                // rather than to the source's.
                clonedValue.TextListAtt.Value = new NodeBase<StringValueNode>();

                // Each item's value is copied into a new node in the copy's list, so the two lists
                // do not share StringValueNode objects.
                foreach (var loadedTag in TextListAtt.Value)
                {
                    // Items are appended in the order the source list enumerates them, so the copy
                    // keeps the same order.
                    clonedValue.TextListAtt.Value.AddChildNode(new StringValueNode { Value = loadedTag.Value });
                }
            }

            // The Id value is copied before the markAsNew check, so a copy made with markAsNew
            // false has the same identity as the source.
            clonedValue.Id.Value = Id.Value;

            // With markAsNew true, the copy is first flagged new through MarkNew and then given a
            // different identity.
            if (markAsNew)
            {
                clonedValue.MarkNew();

                // This replaces the whole Id node with the result of GenerateRandomId, not just
                // its Value, so the value copied into the old Id node above no longer applies to
                // this copy.
                clonedValue.Id = GenerateRandomId();
            }

            // The result holds the copied values whether or not it was marked new; the source
            // model is never changed by Clone.
            return clonedValue;
        }
    }
}
