/*
 * Defines the base of a serializable, tree-shaped view model whose attributes are value nodes
 * added as children of the entity node, together with its validator, value-node wrapper and
 * collection types. The constructor creates each attribute node and registers it with
 * AddChildNode, and it attaches the validator. IsDirty reports a change if the base state or any
 * attribute node is dirty. Clone copies the values into a new concrete model; it can also mark the
 * copy as new and give it a fresh Id.
 */
using System;

using  Fenlalio.CommonLibrary.Common;
using  Fenlalio.CommonLibrary.MvcLib.Models;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using  Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;




namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
    public abstract class NonPersistableEntityModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{    
        private StringValueNode _textAtt;
        public virtual StringValueNode TextAtt
        {
            get { return _textAtt; }
            protected set { _textAtt = value; }
        }    

        private StringValueNode _textAtt2;
        public virtual StringValueNode TextAtt2
        {
            get { return _textAtt2; }
            protected set { _textAtt2 = value; }
        }    

        private Int32ValueNode _integerAtt;
        public virtual Int32ValueNode IntegerAtt
        {
            get { return _integerAtt; }
            protected set { _integerAtt = value; }
        }    

        private DecimalValueNode _decimalAtt;
        public virtual DecimalValueNode DecimalAtt
        {
            get { return _decimalAtt; }
            protected set { _decimalAtt = value; }
        }    

        private BooleanValueNode _booleanAtt;
        public virtual BooleanValueNode BooleanAtt
        {
            get { return _booleanAtt; }
            protected set { _booleanAtt = value; }
        }    

        private DateTimeValueNode _dateAtt;
        public virtual DateTimeValueNode DateAtt
        {
            get { return _dateAtt; }
            protected set { _dateAtt = value; }
        }    

        /// <summary>
        /// Holds a node whose Value is a NodeBase of SimpleEntityModelValueNode children; the node
        /// itself may have no value, and Clone checks for that before copying.
        /// </summary>
        private SimpleEntityModelValueNodeCollectionValueNode _compositionZero2Many;
        public virtual SimpleEntityModelValueNodeCollectionValueNode CompositionZero2Many
        {
            get { return _compositionZero2Many; }
            protected set { _compositionZero2Many = value; }
        }    

    
		/// <summary>
		/// Reads the backing fields directly, so it depends on the constructor having assigned
		/// every node. A change in any single attribute, in the collection node or in the base
		/// state marks the whole model dirty.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{ 
				return base.IsDirty || _textAtt.IsDirty || _textAtt2.IsDirty || _integerAtt.IsDirty || _decimalAtt.IsDirty || _booleanAtt.IsDirty || _dateAtt.IsDirty || _compositionZero2Many.IsDirty;				
			} 
		}
		
		/// <summary>
		/// Each node is created and then added as a child right away. A new attribute also needs
		/// its own AddChildNode call here and an entry in IsDirty; otherwise it stays outside the
		/// tree and its changes go unreported.
		/// </summary>
		public NonPersistableEntityModelGenerated() : base()
		{
            TextAtt = new StringValueNode();
            this.AddChildNode(TextAtt);
            TextAtt2 = new StringValueNode();
            this.AddChildNode(TextAtt2);
            IntegerAtt = new Int32ValueNode();
            this.AddChildNode(IntegerAtt);
            DecimalAtt = new DecimalValueNode();
            this.AddChildNode(DecimalAtt);
            BooleanAtt = new BooleanValueNode();
            this.AddChildNode(BooleanAtt);
            DateAtt = new DateTimeValueNode();
            this.AddChildNode(DateAtt);
			CompositionZero2Many = new SimpleEntityModelValueNodeCollectionValueNode();
			this.AddChildNode(CompositionZero2Many);
            // Attaches the validator, whose generated OnValidate accepts every model.
            this.Validator = new NonPersistableEntityModelValidator();
		}

        /// <summary>
        /// The parameterless form behaves like Clone(false), so the copy keeps the source's Id and
        /// state.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);   
        }

        /// <summary>
        /// Copies by value into a new concrete NonPersistableEntityModel, so the derived
        /// constructor builds fresh nodes for the copy. Each composed child is copied through its
        /// own Clone, which receives the same markAsNew flag.
        /// </summary>
        public virtual NonPersistableEntityModel Clone(bool markAsNew)
        {
            var result = new NonPersistableEntityModel();
            result.TextAtt.Value = this.TextAtt.Value;
            result.TextAtt2.Value = this.TextAtt2.Value;
            result.IntegerAtt.Value = this.IntegerAtt.Value;
            result.DecimalAtt.Value = this.DecimalAtt.Value;
            result.BooleanAtt.Value = this.BooleanAtt.Value;
            result.DateAtt.Value = this.DateAtt.Value;
            // An absent or empty collection is not copied, so the clone keeps the empty collection
            // node that its constructor created.
            if (CompositionZero2Many.HasValue && CompositionZero2Many.Value.ChildNodesCount > 0)
            {
                result.CompositionZero2Many.Value = new NodeBase<SimpleEntityModelValueNode>();
                foreach (var childNode in this.CompositionZero2Many.Value)
                {
                    result.CompositionZero2Many.Value.AddChildNode(new SimpleEntityModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            // Id is copied so that a plain clone matches the source. When markAsNew is true,
            // MarkNew runs and the Id is then replaced with the value from GenerateRandomId.
            result.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
	}
	

	
	[Serializable]
    public abstract class NonPersistableEntityModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<NonPersistableEntityModel>
	{
        /// <summary>
        /// Declares no checks, so isValid stays true and every node passes.
        /// </summary>
        protected override bool OnValidate(NonPersistableEntityModel node)
        {
            bool isValid = true;
                        
            return isValid;
        }
	}


	[Serializable]
    public abstract class NonPersistableEntityModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<NonPersistableEntityModel>
	{
		public NonPersistableEntityModelValueNodeGenerated() : base() {}
		public NonPersistableEntityModelValueNodeGenerated(NonPersistableEntityModel value) : base(value) {}        
	}
	

	[Serializable]
    public abstract class NonPersistableEntityModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableEntityModel>
	{
    
	}

    [Serializable]
    public abstract class NonPersistableEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<NonPersistableEntityModelValueNode, NonPersistableEntityModel>
	{

	}

}
