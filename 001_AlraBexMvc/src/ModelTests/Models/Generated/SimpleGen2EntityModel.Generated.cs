/*
 * Defines an entity model that keeps each attribute in a typed value node registered as a child,
 * so the base model can treat its data as a tree. The constructor creates every node through its
 * property, passes it to AddChildNode and then attaches a validator. IsDirty reports a change if
 * the base or any one of those nodes is dirty. Clone copies values node by node into a new
 * SimpleGen2EntityModel, recurses into composed entities with the same flag, and can mark the copy
 * new with a fresh id. Companion classes wrap the model as a value node, a collection node and a
 * collection value node, and the validator adds no checks of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract partial class SimpleGen2EntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Every node property has a protected setter, so code outside the class hierarchy changes
		/// data through the node's Value and cannot swap the node that AddChildNode registered.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textAtt;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextAtt2
		{
			get
			{
				return _textAtt2;
			}

			protected set
			{
				_textAtt2 = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textAtt2;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IntegerAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _integerAtt;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode DecimalAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _decimalAtt;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BooleanAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _booleanAtt;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dateAtt;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode MultiLangAtt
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _multiLangAtt;
		
		/// <summary>
		/// Holds at most one composed model of the same type; Clone checks HasValue before
		/// recursing into it.
		/// </summary>
		public virtual AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode SimpleCompositionZero2One
		{
			get
			{
				return _simpleCompositionZero2One;
			}

			protected set
			{
				_simpleCompositionZero2One = value;
			}
		}
		private AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode _simpleCompositionZero2One;
		
		/// <summary>
		/// Collection of composed models of the same type; Clone rebuilds it child by child instead
		/// of sharing the source node.
		/// </summary>
		public virtual AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNodeCollectionValueNode SimpleCompositionOne2Many
		{
			get
			{
				return _simpleCompositionOne2Many;
			}

			protected set
			{
				_simpleCompositionOne2Many = value;
			}
		}
		private AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNodeCollectionValueNode _simpleCompositionOne2Many;
		
		public virtual AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNodeCollectionValueNode NonPersistableCompositionOne2Many
		{
			get
			{
				return _nonPersistableCompositionOne2Many;
			}

			protected set
			{
				_nonPersistableCompositionOne2Many = value;
			}
		}
		private AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNodeCollectionValueNode _nonPersistableCompositionOne2Many;
		
		/// <summary>
		/// These two ids are plain 64-bit values that Clone copies unchanged, unlike the composed
		/// nodes, which are cloned.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SimpleGen2EntitySimpleCompositionZero2OneId
		{
			get
			{
				return _simpleGen2EntitySimpleCompositionZero2OneId;
			}

			protected set
			{
				_simpleGen2EntitySimpleCompositionZero2OneId = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _simpleGen2EntitySimpleCompositionZero2OneId;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SimpleGen2EntitySimpleCompositionOne2ManyId
		{
			get
			{
				return _simpleGen2EntitySimpleCompositionOne2ManyId;
			}

			protected set
			{
				_simpleGen2EntitySimpleCompositionOne2ManyId = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _simpleGen2EntitySimpleCompositionOne2ManyId;
		
		/// <summary>
		/// Because || short-circuits, evaluation stops at the first dirty part; for example, if
		/// only TextAtt2 is dirty, base.IsDirty, DefaultLanguage and TextAtt are read before true
		/// is returned. Every field is dereferenced, so this relies on the constructor having set
		/// all of them.
		/// </summary>
		public override System.Boolean IsDirty
		{
			get
			{
				return 
						// check self
						base.IsDirty
						
						// or any of the children are dirty
						 || this._defaultLanguage.IsDirty || this._textAtt.IsDirty || this._textAtt2.IsDirty || this._integerAtt.IsDirty || this._decimalAtt.IsDirty || this._booleanAtt.IsDirty || this._dateAtt.IsDirty || this._multiLangAtt.IsDirty || this._simpleCompositionZero2One.IsDirty || this._simpleCompositionOne2Many.IsDirty || this._nonPersistableCompositionOne2Many.IsDirty || this._simpleGen2EntitySimpleCompositionZero2OneId.IsDirty || this._simpleGen2EntitySimpleCompositionOne2ManyId.IsDirty ;
			}
		}
		
		/// <summary>
		/// Each node is assigned through its property and then passed to AddChildNode, so the
		/// object held in the field is the same one the base tree holds as a child.
		/// </summary>
		public SimpleGen2EntityModelGenerated()
			: base()
		{
			DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DefaultLanguage);
			TextAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(TextAtt);
			TextAtt2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(TextAtt2);
			IntegerAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(IntegerAtt);
			DecimalAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			AddChildNode(DecimalAtt);
			BooleanAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(BooleanAtt);
			DateAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			AddChildNode(DateAtt);
			MultiLangAtt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			AddChildNode(MultiLangAtt);
			SimpleCompositionZero2One = new AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode();
			AddChildNode(SimpleCompositionZero2One);
			SimpleCompositionOne2Many = new AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNodeCollectionValueNode();
			AddChildNode(SimpleCompositionOne2Many);
			NonPersistableCompositionOne2Many = new AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNodeCollectionValueNode();
			AddChildNode(NonPersistableCompositionOne2Many);
			SimpleGen2EntitySimpleCompositionZero2OneId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(SimpleGen2EntitySimpleCompositionZero2OneId);
			SimpleGen2EntitySimpleCompositionOne2ManyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(SimpleGen2EntitySimpleCompositionOne2ManyId);
			#region set validator
			// The validator is attached only after every node exists and has been registered.
			this.Validator = new SimpleGen2EntityModelValidator();
			#endregion
		}

		/// <summary>
		/// The parameterless form keeps the same Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies each field value into a fresh model; composed entities are cloned with the same
		/// markAsNew. With markAsNew the copy is flagged new and given a random id.
		/// </summary>
		public virtual AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel Clone(System.Boolean markAsNew)
		{
			// The concrete subclass's constructor already builds fresh nodes, so only their Value
			// is assigned here.
			var target = new AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel();
			target.DefaultLanguage.Value = this.DefaultLanguage.Value;
			target.TextAtt.Value = this.TextAtt.Value;
			target.TextAtt2.Value = this.TextAtt2.Value;
			target.IntegerAtt.Value = this.IntegerAtt.Value;
			target.DecimalAtt.Value = this.DecimalAtt.Value;
			target.BooleanAtt.Value = this.BooleanAtt.Value;
			target.DateAtt.Value = this.DateAtt.Value;
			target.MultiLangAtt.Value = this.MultiLangAtt.Value;
			// Id is copied here even when markAsNew is set; in that case it is overwritten at the
			// end.
			target.Id.Value = this.Id.Value;
			// The composed child is cloned with the same markAsNew flag, so a copy marked new also
			// gets children marked new, each with its own random id.
			target.SimpleCompositionZero2One.Value = this.SimpleCompositionZero2One.HasValue ? this.SimpleCompositionZero2One.Value.Clone(markAsNew) : null;
			// When the source collection has no value or no children, the target keeps the empty
			// node its constructor created; a source with 3 children yields a fresh NodeBase
			// holding 3 wrapped clones in the same order.
			if (this.SimpleCompositionOne2Many.HasValue && this.SimpleCompositionOne2Many.Value.ChildNodesCount > 0)
			{
				target.SimpleCompositionOne2Many.Value = new NodeBase<AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode>();
				foreach (var childNode in this.SimpleCompositionOne2Many.Value)
				{
					target.SimpleCompositionOne2Many.Value.AddChildNode(new AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			if (this.NonPersistableCompositionOne2Many.HasValue && this.NonPersistableCompositionOne2Many.Value.ChildNodesCount > 0)
			{
				target.NonPersistableCompositionOne2Many.Value = new NodeBase<AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNode>();
				foreach (var childNode in this.NonPersistableCompositionOne2Many.Value)
				{
					target.NonPersistableCompositionOne2Many.Value.AddChildNode(new AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			target.SimpleGen2EntitySimpleCompositionZero2OneId.Value = this.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
			target.SimpleGen2EntitySimpleCompositionOne2ManyId.Value = this.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
			// MarkNew runs before the Id is replaced; the new Id is assigned as a whole rather
			// than through Id.Value.
			if (markAsNew)
			{
				target.MarkNew();
				target.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return target;
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class SimpleGen2EntityModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel>
	{
		/// <summary>
		/// result starts as true and is returned unchanged, so every model passes validation at
		/// this level.
		/// </summary>
		protected override System.Boolean OnValidate(AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel node)
		{
			var result = true;
			return result;
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class SimpleGen2EntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel>
	{
		/// <summary>
		/// Both constructors forward to the base: one leaves the node empty, the other wraps the
		/// given model, which is the form Clone uses when filling collections.
		/// </summary>
		public SimpleGen2EntityModelValueNodeGenerated() : base()
		{
		}

		public SimpleGen2EntityModelValueNodeGenerated(AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel value) : base(value)
		{
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class SimpleGen2EntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel>
	{
	}

	[System.SerializableAttribute()]
	public abstract partial class SimpleGen2EntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModelValueNode, AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityModel>
	{
	}
}
