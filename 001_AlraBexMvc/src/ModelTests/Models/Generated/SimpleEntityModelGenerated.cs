/*
 * Holds the generated base for a test entity model whose attributes are typed value nodes,
 * together with abstract bases for its validator, value node wrapper, collection and collection
 * value node. The constructor creates one node per attribute, assigns it through its property and
 * registers it as a child, so the tree, the IsDirty check and Clone all reach the same instances.
 * The one-to-many composition collection is the only property with logic: its setter subscribes to
 * the collection's add and remove events, and the handlers write or clear the child's
 * back-reference Id. Clone builds a concrete SimpleEntityModel, copies every value and recursively
 * clones the composed children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	#region GENERATED FILES - DO NOT TOUCH!
	// If you want to customize the classes below, change files instead of this ones.
	// These files must never be touched

	#region SimpleEntityModelGenerated
	
	[Serializable]
	public abstract class SimpleEntityModelGenerated : MVCEntityModelBase
	{

		#region Properties
		
		/// <summary>
		/// Type of {Text}
		/// </summary>
		private StringValueNode _textAtt;
		/// <summary>
		/// Like the other attribute nodes, this one is created and added as a child by the
		/// constructor; IsDirty reads the backing field directly, so a subclass that sets it to
		/// null makes IsDirty throw.
		/// </summary>
		public virtual StringValueNode TextAtt
			{
			get { return _textAtt; }
			protected set { _textAtt = value; }
		}

		/// <summary>
		/// Type of {Integer}
		/// </summary>
		private Int32ValueNode _integerAtt;
		public virtual Int32ValueNode IntegerAtt
			{
			get { return _integerAtt; }
			protected set { _integerAtt = value; }
		}

		/// <summary>
		/// Type of {Decimal}
		/// </summary>
		private DecimalValueNode _decimalAtt;
		public virtual DecimalValueNode DecimalAtt
			{
			get { return _decimalAtt; }
			protected set { _decimalAtt = value; }
		}

		/// <summary>
		/// Type of {Boolean}
		/// </summary>
		private BooleanValueNode _booleanAtt;
		public virtual BooleanValueNode BooleanAtt
			{
			get { return _booleanAtt; }
			protected set { _booleanAtt = value; }
		}

		/// <summary>
		/// Type of {Enum}
		/// </summary>
		private SimpleEnumValueNode _enumAtt;
		public virtual SimpleEnumValueNode EnumAtt
			{
			get { return _enumAtt; }
			protected set { _enumAtt = value; }
		}

		/// <summary>
		/// Type of {Date}
		/// </summary>
		private DateTimeValueNode _dateAtt;
		public virtual DateTimeValueNode DateAtt
			{
			get { return _dateAtt; }
			protected set { _dateAtt = value; }
		}

		/// <summary>
		/// Type of {MultiLang}
		/// </summary>
		private MultiLanguageStringValueNode _multiLangAtt;
		public virtual MultiLanguageStringValueNode MultiLangAtt
			{
			get { return _multiLangAtt; }
			protected set { _multiLangAtt = value; }
		}


		/// <summary>
		/// Type of {SimpleCompositionOne2Many}
		/// </summary>
		private SimpleEntityModelValueNodeCollectionValueNode _simpleCompositionOne2Many;
		/// <summary>
		/// The setter is the only place the add and remove handlers get attached, so the
		/// constructor must assign this node through the property rather than the field.
		/// </summary>
		public virtual SimpleEntityModelValueNodeCollectionValueNode SimpleCompositionOne2Many
		{
			get { return _simpleCompositionOne2Many; }
			protected set
			{
				// Assigning the same instance again skips the block, so the handlers are never
				// subscribed twice to one collection.
				if (_simpleCompositionOne2Many != value)
				{
					// Unsubscribing from the old collection stops it from rewriting
					// back-references on children once it is no longer this entity's collection.
					if (_simpleCompositionOne2Many != null)
					{
						_simpleCompositionOne2Many.AddedValueItem -= SimpleCompositionOne2ManyOnAddedValueItem;
						_simpleCompositionOne2Many.RemovedValueItem -= SimpleCompositionOne2ManyOnRemovedValueItem;
					}

					_simpleCompositionOne2Many = value;

					if (_simpleCompositionOne2Many != null)
					{
						_simpleCompositionOne2Many.AddedValueItem += SimpleCompositionOne2ManyOnAddedValueItem;
						_simpleCompositionOne2Many.RemovedValueItem += SimpleCompositionOne2ManyOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Setting the child's back-reference to null detaches it from this entity when it leaves
		/// the collection.
		/// </summary>
		private void SimpleCompositionOne2ManyOnRemovedValueItem(SimpleEntityModelValueNode childNode)
		{
			childNode.Value.SimpleEntitySimpleCompositionOne2ManyId.Value = null;
		}

		/// <summary>
		/// Reads Id.Value at the moment of adding: a child added while Id is 7 keeps 7 even if this
		/// entity's Id later changes.
		/// </summary>
		private void SimpleCompositionOne2ManyOnAddedValueItem(SimpleEntityModelValueNode childNode)
		{
			childNode.Value.SimpleEntitySimpleCompositionOne2ManyId.Value = Id.Value;
		}

		/// <summary>
		/// Type of {SimpleEntitySimpleCompositionOne2ManyId}
		/// </summary>
		private Int64ValueNode _simpleEntitySimpleCompositionOne2ManyId;
		/// <summary>
		/// Back-reference to a parent SimpleEntity; a parent's add and remove handlers write and
		/// clear it when this entity enters or leaves that parent's collection.
		/// </summary>
		public virtual Int64ValueNode SimpleEntitySimpleCompositionOne2ManyId
		{
			get { return _simpleEntitySimpleCompositionOne2ManyId; }
			protected set 
			{
				_simpleEntitySimpleCompositionOne2ManyId = value;
			}
		}

		/// <summary>
		/// Type of {CompositeEntityCompositionZero2OneId}
		/// </summary>
		private Int64ValueNode _compositeEntityCompositionZero2OneId;
		/// <summary>
		/// This and the following Id nodes have plain setters with no event wiring; in this class
		/// only the constructor and Clone write them.
		/// </summary>
		public virtual Int64ValueNode CompositeEntityCompositionZero2OneId
		{
			get { return _compositeEntityCompositionZero2OneId; }
			protected set 
			{
				_compositeEntityCompositionZero2OneId = value;
			}
		}

		/// <summary>
		/// Type of {CompositeEntityCompositionZero2ManyId}
		/// </summary>
		private Int64ValueNode _compositeEntityCompositionZero2ManyId;
		public virtual Int64ValueNode CompositeEntityCompositionZero2ManyId
		{
			get { return _compositeEntityCompositionZero2ManyId; }
			protected set 
			{
				_compositeEntityCompositionZero2ManyId = value;
			}
		}

		/// <summary>
		/// Type of {CompositeEntityCompositionOne2OneId}
		/// </summary>
		private Int64ValueNode _compositeEntityCompositionOne2OneId;
		public virtual Int64ValueNode CompositeEntityCompositionOne2OneId
		{
			get { return _compositeEntityCompositionOne2OneId; }
			protected set 
			{
				_compositeEntityCompositionOne2OneId = value;
			}
		}

		/// <summary>
		/// Type of {CompositeEntityCompositionOne2ManyId}
		/// </summary>
		private Int64ValueNode _compositeEntityCompositionOne2ManyId;
		public virtual Int64ValueNode CompositeEntityCompositionOne2ManyId
		{
			get { return _compositeEntityCompositionOne2ManyId; }
			protected set 
			{
				_compositeEntityCompositionOne2ManyId = value;
			}
		}

		/// <summary>
		/// Type of {IndexEntitySimpleCompositionOne2ManyId}
		/// </summary>
		private Int64ValueNode _indexEntitySimpleCompositionOne2ManyId;
		public virtual Int64ValueNode IndexEntitySimpleCompositionOne2ManyId
		{
			get { return _indexEntitySimpleCompositionOne2ManyId; }
			protected set 
			{
				_indexEntitySimpleCompositionOne2ManyId = value;
			}
		}

		/// <summary>
		/// Type of {DefaultLanguage}
		/// </summary>
		private StringValueNode _defaultLanguage;
		/// <summary>
		/// A plain string node, copied by Clone like the other attributes.
		/// </summary>
		public virtual StringValueNode DefaultLanguage
			{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}

		#endregion

		#region Dirty

		/// <summary>
		/// True if the base or any attribute node is dirty; evaluation stops at the first dirty
		/// node, and every backing field must be non-null here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
						|| _textAtt.IsDirty
						|| _integerAtt.IsDirty
						|| _decimalAtt.IsDirty
						|| _booleanAtt.IsDirty
						|| _enumAtt.IsDirty
						|| _dateAtt.IsDirty
						|| _multiLangAtt.IsDirty
						|| _simpleCompositionOne2Many.IsDirty
						|| _simpleEntitySimpleCompositionOne2ManyId.IsDirty
						|| _compositeEntityCompositionZero2OneId.IsDirty
						|| _compositeEntityCompositionZero2ManyId.IsDirty
						|| _compositeEntityCompositionOne2OneId.IsDirty
						|| _compositeEntityCompositionOne2ManyId.IsDirty
						|| _indexEntitySimpleCompositionOne2ManyId.IsDirty
						|| _defaultLanguage.IsDirty
					;
			}
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Each node goes through its property before AddChildNode, so the collection setter wires
		/// its handlers before the node joins the tree; the validator is set last.
		/// </summary>
		public SimpleEntityModelGenerated()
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
			// Assigning through the property subscribes this entity's add and remove handlers to
			// the new collection.
			SimpleCompositionOne2Many = new SimpleEntityModelValueNodeCollectionValueNode();
			AddChildNode(SimpleCompositionOne2Many);
			SimpleEntitySimpleCompositionOne2ManyId = new Int64ValueNode();
			AddChildNode(SimpleEntitySimpleCompositionOne2ManyId);
			CompositeEntityCompositionZero2OneId = new Int64ValueNode();
			AddChildNode(CompositeEntityCompositionZero2OneId);
			CompositeEntityCompositionZero2ManyId = new Int64ValueNode();
			AddChildNode(CompositeEntityCompositionZero2ManyId);
			CompositeEntityCompositionOne2OneId = new Int64ValueNode();
			AddChildNode(CompositeEntityCompositionOne2OneId);
			CompositeEntityCompositionOne2ManyId = new Int64ValueNode();
			AddChildNode(CompositeEntityCompositionOne2ManyId);
			IndexEntitySimpleCompositionOne2ManyId = new Int64ValueNode();
			AddChildNode(IndexEntitySimpleCompositionOne2ManyId);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			Validator = new SimpleEntityModelValidator();
		}
		#endregion

		#region Clone & MarkAs

		/// <summary>
		/// Keeps the same Id and the same child Ids as the source.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		/// <summary>
		/// Returns a new SimpleEntityModel whose constructor has already built empty nodes, so only
		/// values are assigned here.
		/// </summary>
		public virtual SimpleEntityModel Clone(bool markAsNew)
		{
			SimpleEntityModel node = new SimpleEntityModel();

			node.TextAtt.Value = TextAtt.Value;
			node.IntegerAtt.Value = IntegerAtt.Value;
			node.DecimalAtt.Value = DecimalAtt.Value;
			node.BooleanAtt.Value = BooleanAtt.Value;
			node.EnumAtt.Value = EnumAtt.Value;
			node.DateAtt.Value = DateAtt.Value;
			node.MultiLangAtt.Value = MultiLangAtt.Value;
			// Id is copied before the children are added, so the add handler links them to it.
			node.Id.Value = Id.Value;
			// MarkNew and a random Id come before the children are added, so the cloned children
			// are linked to the new Id rather than the source's; each child is also cloned with
			// markAsNew and gets its own new Id.
			if (markAsNew)
			{
				node.MarkNew();
				node.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// When the source collection has no value or no children, the copy keeps the
			// collection node its constructor created.
			if (SimpleCompositionOne2Many.HasValue && SimpleCompositionOne2Many.Value.ChildNodesCount > 0)
			{
				// The copy gets a new container, so the cloned children never share a container
				// with the source's children.
				node.SimpleCompositionOne2Many.Value = new NodeBase<SimpleEntityModelValueNode>();
				foreach (SimpleEntityModelValueNode item in SimpleCompositionOne2Many.Value)
				{
					// Each child clone is wrapped in a new value node; adding it to the new
					// container fires the collection value node's add handler, which links the
					// child to the copy's Id.
					node.SimpleCompositionOne2Many.Value.AddChildNode(new SimpleEntityModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			// The foreign keys are copied as they are; only a markAsNew clone replaced Id above.
			node.SimpleEntitySimpleCompositionOne2ManyId.Value = SimpleEntitySimpleCompositionOne2ManyId.Value;
			node.CompositeEntityCompositionZero2OneId.Value = CompositeEntityCompositionZero2OneId.Value;
			node.CompositeEntityCompositionZero2ManyId.Value = CompositeEntityCompositionZero2ManyId.Value;
			node.CompositeEntityCompositionOne2OneId.Value = CompositeEntityCompositionOne2OneId.Value;
			node.CompositeEntityCompositionOne2ManyId.Value = CompositeEntityCompositionOne2ManyId.Value;
			node.IndexEntitySimpleCompositionOne2ManyId.Value = IndexEntitySimpleCompositionOne2ManyId.Value;
			node.DefaultLanguage.Value = DefaultLanguage.Value;

			return node;
		}
		#endregion

	}
	#endregion

	#region SimpleEntityModelValidatorGenerated
	/// <summary>
	/// OnValidate returns true for every node, so models using this validator always pass until a
	/// subclass overrides it.
	/// </summary>
	[Serializable]
	public abstract class SimpleEntityModelValidatorGenerated : NodeValidator<SimpleEntityModel>
	{

		#region Validation
		protected override bool OnValidate(SimpleEntityModel node)
		{
			bool result = true;
			return result;
		}
		#endregion
	}
	#endregion

	#region SimpleEntityModelValueNodeGenerated
	/// <summary>
	/// Wraps one SimpleEntityModel as a value node so it can sit in the composition collection;
	/// both constructors pass straight to the base.
	/// </summary>
	[Serializable]
	public abstract class SimpleEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<SimpleEntityModel>
	{
		public SimpleEntityModelValueNodeGenerated() : base()
		{
		}
		public SimpleEntityModelValueNodeGenerated(SimpleEntityModel value) : base(value)
		{
		}
	}
	#endregion

	#region SimpleEntityModelCollectionGenerated
	/// <summary>
	/// Adds nothing to its base; it only fixes the item type to SimpleEntityModel.
	/// </summary>
	[Serializable]
	public abstract class SimpleEntityModelCollectionGenerated : NodeBase<SimpleEntityModel>
	{
	}
	#endregion

	#region SimpleEntityModelValueNodeCollectionValueNodeGenerated
	
	/// <summary>
	/// Fixes the item and value types of the collection value node whose add and remove events the
	/// model subscribes to.
	/// </summary>
	[Serializable]
	public abstract class SimpleEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SimpleEntityModelValueNode, SimpleEntityModel>
	{
	}
	#endregion

	#endregion
}
