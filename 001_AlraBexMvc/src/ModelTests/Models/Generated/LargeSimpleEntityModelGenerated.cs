/*
 * Abstract base for an entity model node that holds eighteen typed value nodes: three each of
 * string, Int32, decimal, boolean, SimpleEnum and DateTime. The constructor creates every value
 * node, registers it as a child with AddChildNode, and then attaches a
 * LargeSimpleEntityModelValidator. IsDirty combines the base flag with each child's flag, so an
 * edit to any one field marks the whole entity dirty. Clone builds a fresh LargeSimpleEntityModel,
 * copies each field's Value and the Id into it, and with markAsNew also marks the copy new and
 * gives it a random Id. The constructor, IsDirty and Clone each list the fields by hand, so a
 * field added to one must be added to all three.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Mvc.ModelTests.Models;
namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    /// <summary>
    ///The model class representing the node LargeSimpleEntity and its properties
    ///</summary>
    [Serializable]
    public abstract class LargeSimpleEntityModelGenerated : MVCEntityModelBase
    {



        /// <summary>
        /// IsDirty reads this backing field directly, while Clone goes through the TextAtt
        /// property; the same split holds for every field below.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textAtt;
        
        /// <summary>
        /// Virtual, so a subclass may override it, but IsDirty still checks _textAtt; an override
        /// returning a different node than the field would make Clone and IsDirty look at different
        /// nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextAtt
        {
            get { return _textAtt; }
            // The setter is protected, so only this class and its subclasses can swap the node;
            // the constructor uses it once per field before registering the node as a child.
            protected set { _textAtt = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textAtt2;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextAtt2
        {
            get { return _textAtt2; }
            protected set { _textAtt2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textAtt3;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextAtt3
        {
            get { return _textAtt3; }
            protected set { _textAtt3 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _integerAtt;
        
        /// <summary>
        /// The value is a nullable <see cref="Int32"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IntegerAtt
        {
            get { return _integerAtt; }
            protected set { _integerAtt = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _integerAtt2;
        
        /// <summary>
        /// The value is a nullable <see cref="Int32"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IntegerAtt2
        {
            get { return _integerAtt2; }
            protected set { _integerAtt2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _integerAtt3;
        
        /// <summary>
        /// The value is a nullable <see cref="Int32"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IntegerAtt3
        {
            get { return _integerAtt3; }
            protected set { _integerAtt3 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _decimalAtt;
        
        /// <summary>
        /// The value is a nullable <see cref="Decimal"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode DecimalAtt
        {
            get { return _decimalAtt; }
            protected set { _decimalAtt = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _decimalAtt2;
        
        /// <summary>
        /// The value is a nullable <see cref="Decimal"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode DecimalAtt2
        {
            get { return _decimalAtt2; }
            protected set { _decimalAtt2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _decimalAtt3;
        
        /// <summary>
        /// The value is a nullable <see cref="Decimal"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode DecimalAtt3
        {
            get { return _decimalAtt3; }
            protected set { _decimalAtt3 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _booleanAtt;
        
        /// <summary>
        /// The value is a nullable <see cref="Boolean"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BooleanAtt
        {
            get { return _booleanAtt; }
            protected set { _booleanAtt = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _booleanAtt2;
        
        /// <summary>
        /// The value is a nullable <see cref="Boolean"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BooleanAtt2
        {
            get { return _booleanAtt2; }
            protected set { _booleanAtt2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _booleanAtt3;
        
        /// <summary>
        /// The value is a nullable <see cref="Boolean"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BooleanAtt3
        {
            get { return _booleanAtt3; }
            protected set { _booleanAtt3 = value; }
        }

        /// <summary>
        /// Unlike the library value nodes above, this type is written unqualified and is resolved
        /// through the file's using directives.
        /// </summary>
        private SimpleEnumValueNode _enumAtt;
        
        /// <summary>
        /// The value is a nullable <see cref="SimpleEnumDataContract"/>.
        /// </summary>
        public virtual SimpleEnumValueNode EnumAtt
        {
            get { return _enumAtt; }
            protected set { _enumAtt = value; }
        }

        private SimpleEnumValueNode _enumAtt2;
        
        /// <summary>
        /// The value is a nullable <see cref="SimpleEnumDataContract"/>.
        /// </summary>
        public virtual SimpleEnumValueNode EnumAtt2
        {
            get { return _enumAtt2; }
            protected set { _enumAtt2 = value; }
        }

        private SimpleEnumValueNode _enumAtt3;
        
        /// <summary>
        /// The value is a nullable <see cref="SimpleEnumDataContract"/>.
        /// </summary>
        public virtual SimpleEnumValueNode EnumAtt3
        {
            get { return _enumAtt3; }
            protected set { _enumAtt3 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dateAtt;
        
        /// <summary>
        /// The value is a nullable <see cref="DateTime"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateAtt
        {
            get { return _dateAtt; }
            protected set { _dateAtt = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dateAtt2;
        
        /// <summary>
        /// The value is a nullable <see cref="DateTime"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateAtt2
        {
            get { return _dateAtt2; }
            protected set { _dateAtt2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dateAtt3;
        
        /// <summary>
        /// The value is a nullable <see cref="DateTime"/>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateAtt3
        {
            get { return _dateAtt3; }
            protected set { _dateAtt3 = value; }
        }

        /// <summary>
        /// Short-circuit OR: base.IsDirty is checked first, and the chain stops at the first dirty
        /// flag it meets.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
            	// Every field is dereferenced without a null check, so all eighteen must be
            	// assigned, as the constructor does, before IsDirty is read; a subclass that sets
            	// one to null makes this throw. Example: base clean and only DateAtt3 edited, so
            	// all seventeen earlier checks return false and the last one returns true.
            	return base.IsDirty
            	|| _textAtt.IsDirty
            	|| _textAtt2.IsDirty
            	|| _textAtt3.IsDirty
            	|| _integerAtt.IsDirty
            	|| _integerAtt2.IsDirty
            	|| _integerAtt3.IsDirty
            	|| _decimalAtt.IsDirty
            	|| _decimalAtt2.IsDirty
            	|| _decimalAtt3.IsDirty
            	|| _booleanAtt.IsDirty
            	|| _booleanAtt2.IsDirty
            	|| _booleanAtt3.IsDirty
            	|| _enumAtt.IsDirty
            	|| _enumAtt2.IsDirty
            	|| _enumAtt3.IsDirty
            	|| _dateAtt.IsDirty
            	|| _dateAtt2.IsDirty
            	|| _dateAtt3.IsDirty;
            }

        }

        /// <summary>
        /// Public constructor. Using this constructor to create a new instance implies that the node is persisted, unless MarkNew() is explicitly called.
        /// </summary>
        public LargeSimpleEntityModelGenerated()
        {
            // Each field follows the same two steps: assign through the protected setter, then
            // pass that same instance to AddChildNode, which makes the field and the registered
            // child one node.
            TextAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TextAtt);

            TextAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TextAtt2);

            TextAtt3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TextAtt3);

            IntegerAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(IntegerAtt);

            IntegerAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(IntegerAtt2);

            IntegerAtt3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(IntegerAtt3);

            DecimalAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(DecimalAtt);

            DecimalAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(DecimalAtt2);

            DecimalAtt3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(DecimalAtt3);

            BooleanAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(BooleanAtt);

            BooleanAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(BooleanAtt2);

            BooleanAtt3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(BooleanAtt3);

            EnumAtt = new SimpleEnumValueNode();
            this.AddChildNode(EnumAtt);

            EnumAtt2 = new SimpleEnumValueNode();
            this.AddChildNode(EnumAtt2);

            EnumAtt3 = new SimpleEnumValueNode();
            this.AddChildNode(EnumAtt3);

            DateAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(DateAtt);

            DateAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(DateAtt2);

            DateAtt3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(DateAtt3);

            // Attached after all children exist; the generated OnValidate of this validator always
            // returns true, so it adds no model-level rule of its own.
            this.Validator = new AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModelValidator();

            
        }

        /// <summary>
        /// Clone(false) keeps the source Id and does not call MarkNew, so the copy stands for the
        /// same stored entity.
        /// </summary>
        public override object Clone()
        {
        	return Clone(false);
        }
        
        /// <summary>
        /// Clone the instance, and optionally mark it as new.
        /// </summary>
        public virtual LargeSimpleEntityModel Clone(bool markAsNew)
        {
            // Running the full constructor gives the copy its own eighteen child nodes and its own
            // validator; only values cross over, and no node instance is shared with the source.
            LargeSimpleEntityModel copy = new LargeSimpleEntityModel();
            // Assigns each Value through the copy's property in constructor order; later edits to
            // one model's nodes leave the other model's nodes untouched.
            copy.TextAtt.Value = this.TextAtt.Value;
            copy.TextAtt2.Value = this.TextAtt2.Value;
            copy.TextAtt3.Value = this.TextAtt3.Value;
            copy.IntegerAtt.Value = this.IntegerAtt.Value;
            copy.IntegerAtt2.Value = this.IntegerAtt2.Value;
            copy.IntegerAtt3.Value = this.IntegerAtt3.Value;
            copy.DecimalAtt.Value = this.DecimalAtt.Value;
            copy.DecimalAtt2.Value = this.DecimalAtt2.Value;
            copy.DecimalAtt3.Value = this.DecimalAtt3.Value;
            copy.BooleanAtt.Value = this.BooleanAtt.Value;
            copy.BooleanAtt2.Value = this.BooleanAtt2.Value;
            copy.BooleanAtt3.Value = this.BooleanAtt3.Value;
            copy.EnumAtt.Value = this.EnumAtt.Value;
            copy.EnumAtt2.Value = this.EnumAtt2.Value;
            copy.EnumAtt3.Value = this.EnumAtt3.Value;
            copy.DateAtt.Value = this.DateAtt.Value;
            copy.DateAtt2.Value = this.DateAtt2.Value;
            copy.DateAtt3.Value = this.DateAtt3.Value;
            // The Id value is always copied first, so Clone(false) returns a copy with the same Id
            // as the source.
            copy.Id.Value = this.Id.Value;
            // Example: Clone(true) on an entity whose fields are all set gives a copy with the
            // same eighteen values, marked new, with a random Id; Clone(false) on the same entity
            // keeps its Id.
            if(markAsNew)
            {
                copy.MarkNew();
                // Replaces the whole Id object rather than its Value, so the Id copied above is
                // discarded for a new copy.
                copy.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return copy;
        }
    }
}
