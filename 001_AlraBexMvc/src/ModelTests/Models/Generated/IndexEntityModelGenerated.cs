/*
 * Defines an entity model as a tree of nine typed value nodes, along with its generated validator,
 * value-node wrapper and collection types. The constructor creates each node and registers it as a
 * child node. The composition collection listens for items being added or removed, which keeps
 * each child's back-reference in step with this entity's Id. IsDirty combines the base flag with
 * the flag of every node. Clone copies the values and the Id, can optionally mark the copy as new
 * with a fresh Id, and deep-clones the composition children through the collection so that the
 * same handlers link them to the copy.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class IndexEntityModelGenerated : MVCEntityModelBase
    {

        #region Fields
        
        /// <summary>
        /// These fields back the properties below. The constructor assigns every one of them, and
        /// IsDirty reads them directly rather than through the virtual properties.
        /// </summary>
        private StringValueNode _textAtt;
        private Int32ValueNode _integerAtt;
        private DecimalValueNode _decimalAtt;
        private BooleanValueNode _booleanAtt;
        private SimpleEnumValueNode _enumAtt;
        private DateTimeValueNode _dateAtt;
        private MultiLanguageStringValueNode _multiLangAtt;
        private SimpleEntityModelValueNodeCollectionValueNode _simpleCompositionOne2Many;
        private StringValueNode _defaultLanguage;
       
        #endregion

        #region Properties
       
        /// <summary>
        /// The setter is protected, so code outside this class and its subclasses cannot swap the
        /// node itself and can only change its Value.
        /// </summary>
        public virtual StringValueNode TextAtt
        {
            get
            {
                return _textAtt;
            }
            protected set
            {
                     _textAtt = value;
            }
        }

        /// <summary>
        /// Whole number
        /// </summary>
        public virtual Int32ValueNode IntegerAtt
        {
            get
            {
                return _integerAtt;
            }
            protected set
            {
                     _integerAtt = value;
            }
        }

        public virtual DecimalValueNode DecimalAtt
        {
            get
            {
                return _decimalAtt;
            }
            protected set
            {
                     _decimalAtt = value;
            }
        }

        public virtual BooleanValueNode BooleanAtt
        {
            get
            {
                return _booleanAtt;
            }
            protected set
            {
                     _booleanAtt = value;
            }
        }

        public virtual SimpleEnumValueNode EnumAtt
        {
            get
            {
                return _enumAtt;
            }
            protected set
            {
                     _enumAtt = value;
            }
        }

        /// <summary>
        /// Date and time attribute
        /// </summary>
        public virtual DateTimeValueNode DateAtt
        {
            get
            {
                return _dateAtt;
            }
            protected set
            {
                     _dateAtt = value;
            }
        }

        /// <summary>
        /// Multi Language Attribute
        /// </summary>
        public virtual MultiLanguageStringValueNode MultiLangAtt
        {
            get
            {
                return _multiLangAtt;
            }
            protected set
            {
                     _multiLangAtt = value;
            }
        }

        /// <summary>
        /// Simple Composition 1..n
        /// </summary>
        public virtual SimpleEntityModelValueNodeCollectionValueNode SimpleCompositionOne2Many
        {
            get
            {
                return _simpleCompositionOne2Many;
            }
            // The old collection is unsubscribed before the new one is subscribed, so a replaced
            // collection stops writing foreign keys onto its children. The equality check means
            // that assigning the same instance again does not attach the handlers twice.
            protected set
            {
                if (_simpleCompositionOne2Many != value)
                {
                    if (_simpleCompositionOne2Many != null)
                    {
                        _simpleCompositionOne2Many.AddedValueItem -= SimpleCompositionOne2ManyOnAddedValueItem;
                        _simpleCompositionOne2Many.RemovedValueItem -= SimpleCompositionOne2ManyOnRemovedValueItem;
                    }
                    _simpleCompositionOne2Many = value;
                    if(_simpleCompositionOne2Many != null)
                    {
                        _simpleCompositionOne2Many.AddedValueItem += SimpleCompositionOne2ManyOnAddedValueItem;
                        _simpleCompositionOne2Many.RemovedValueItem += SimpleCompositionOne2ManyOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// A removed child has its foreign key cleared to null, which detaches it from this entity.
        /// </summary>
        private void SimpleCompositionOne2ManyOnRemovedValueItem(SimpleEntityModelValueNode childNode)
        {
            childNode.Value.IndexEntitySimpleCompositionOne2ManyId.Value = null;
        }

        /// <summary>
        /// The Id is copied when the item is added. A child added while Id.Value is 7 keeps 7 even
        /// if this entity's Id changes afterwards.
        /// </summary>
        private void SimpleCompositionOne2ManyOnAddedValueItem(SimpleEntityModelValueNode childNode)
        {
            childNode.Value.IndexEntitySimpleCompositionOne2ManyId.Value = Id.Value;  
        }

        /// <summary>
        /// Default language entry
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                     _defaultLanguage = value;
            }
        }
        
       
        
        /// <summary>
        /// Returns true if the base reports changes or any one of the nine value nodes does. It
        /// depends on the constructor having assigned every field.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                        _textAtt.IsDirty || 
                        _integerAtt.IsDirty || 
                        _decimalAtt.IsDirty || 
                        _booleanAtt.IsDirty || 
                        _enumAtt.IsDirty || 
                        _dateAtt.IsDirty || 
                        _multiLangAtt.IsDirty || 
                        _simpleCompositionOne2Many.IsDirty || 
                        _defaultLanguage.IsDirty;
                        
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Each node is assigned through its property and then registered with AddChildNode so that
        /// it joins this model's tree. Assigning the composition through its setter also attaches
        /// the add and remove handlers. The validator is set last.
        /// </summary>
        public IndexEntityModelGenerated()
        {
            TextAtt = new StringValueNode();
            AddChildNode(TextAtt);
			IntegerAtt = new Int32ValueNode();
			AddChildNode(IntegerAtt);
			DecimalAtt = new DecimalValueNode();
			AddChildNode(DecimalAtt);
			BooleanAtt = new BooleanValueNode();
			AddChildNode(BooleanAtt);
			EnumAtt = new SimpleEnumValueNode();
			AddChildNode(EnumAtt);
			DateAtt = new DateTimeValueNode();
			AddChildNode(DateAtt);
			MultiLangAtt = new MultiLanguageStringValueNode();
			AddChildNode(MultiLangAtt);
            SimpleCompositionOne2Many = new SimpleEntityModelValueNodeCollectionValueNode();
            AddChildNode(SimpleCompositionOne2Many);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
            Validator = new IndexEntityModelValidator();
        }
        #endregion
        
        #region ICloneable
        /// <summary>
        /// The ICloneable form keeps the same Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Returns the concrete IndexEntityModel type. For example, a source with Id 7 and two
        /// children gives, with Clone(false), a copy with Id 7 whose two cloned children carry
        /// foreign key 7. With Clone(true), the copy is marked new, gets a random Id, and its
        /// children are cloned with markAsNew as well, so they point at the new Id.
        /// </summary>
        public virtual IndexEntityModel Clone(bool markAsNew)
        {
            var clone = new IndexEntityModel
            {
                TextAtt = { Value = this.TextAtt.Value },
				IntegerAtt = { Value = this.IntegerAtt.Value },
				DecimalAtt = { Value = this.DecimalAtt.Value },
				BooleanAtt = { Value = this.BooleanAtt.Value },
				EnumAtt = { Value = this.EnumAtt.Value },
				DateAtt = { Value = this.DateAtt.Value },
				MultiLangAtt = { Value = this.MultiLangAtt.Value },
			};
            // Id is copied right after the initializer, before the children are added, so the
            // add handler links them to it; the markAsNew branch below overrides it.
            clone.Id.Value = Id.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            // Children are copied only when the collection has a value and at least one child.
            // Otherwise the copy keeps the empty collection node its constructor created.
            if (this.SimpleCompositionOne2Many.HasValue && this.SimpleCompositionOne2Many.Value.ChildNodesCount > 0)
            {
                
                clone.SimpleCompositionOne2Many.Value = new NodeBase<SimpleEntityModelValueNode>();
                foreach (var oldChild in this.SimpleCompositionOne2Many.Value)
                {
                    
                    // Adding through AddChildNode on the inner collection raises the
                    // AddedValueItem handler, which sets the cloned child's foreign key to clone.Id.
                    clone.SimpleCompositionOne2Many.Value.AddChildNode(new SimpleEntityModelValueNode(oldChild.Value.Clone(markAsNew)));
                }
            }
			// DefaultLanguage is not part of the object initializer, so it is copied here as a
			// separate step.
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
            return clone;
        }
        #endregion
            
    }

    /// <summary>
    /// OnValidate reports every node as valid, so no rule here rejects an entity.
    /// IndexEntityModelValidator inherits this behaviour unchanged.
    /// </summary>
    [Serializable]
    public abstract class IndexEntityModelValidatorGenerated : NodeValidator<IndexEntityModel>
    {
        protected override bool OnValidate(IndexEntityModel node)
        {
            bool result = true;
            return result;
        }
    }
    /// <summary>
    /// Wraps a single IndexEntityModel as a value node. The parameterless constructor leaves the
    /// value to the base class.
    /// </summary>
    [Serializable]
    public abstract class IndexEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<IndexEntityModel>
    {
        public IndexEntityModelValueNodeGenerated()
        {
        }

        public IndexEntityModelValueNodeGenerated(IndexEntityModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A plain node collection of entity models, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class IndexEntityModelCollectionGenerated : NodeBase<IndexEntityModel>
    {

    }

    
    /// <summary>
    /// Pairs the wrapper node type with the model type to form a collection that can itself serve
    /// as a value node.
    /// </summary>
    [Serializable]
    public abstract class IndexEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<IndexEntityModelValueNode, IndexEntityModel>
    {

    }
}
