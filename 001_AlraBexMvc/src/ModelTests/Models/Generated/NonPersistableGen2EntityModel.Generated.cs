/*
 * Describes an entity model as a tree of typed value nodes that can track changes, be copied and
 * be validated. The constructor creates one node per attribute, registers it with AddChildNode and
 * attaches a validator. IsDirty and Clone both read those same nodes, so adding an attribute means
 * adding its field, construction, registration, IsDirty term and Clone line together. The
 * validator, value-node wrapper and collection bases give the concrete partial classes a place to
 * add code, and the concrete model is what Clone builds and the validator checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract partial class NonPersistableGen2EntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Each attribute is exposed as a node object, not a raw value; callers read or change its
		/// Value, and only this class or a subclass can swap the node itself because the setter is
		/// protected.
		/// </summary>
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
		/// <summary>
		/// Backing fields are read directly by IsDirty, so they must hold the nodes created in the
		/// constructor.
		/// </summary>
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SimpleGen2EntityNonPersistableCompositionOne2ManyId
		{
			get
			{
				return _simpleGen2EntityNonPersistableCompositionOne2ManyId;
			}

			protected set
			{
				_simpleGen2EntityNonPersistableCompositionOne2ManyId = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _simpleGen2EntityNonPersistableCompositionOne2ManyId;
		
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
		
		public override System.Boolean IsDirty
		{
			get
			{
				// The check evaluates left to right and stops at the first true term, starting
				// with the model's own state from base.IsDirty. For example, if only DateAtt
				// changed and the base reports clean, the five nodes before it return false and
				// DateAtt ends the check with true. No field is null-checked, so this relies on
				// the constructor having filled every field.
				return 
						// check self
						base.IsDirty
						
						// or any of the children are dirty
						 || this._textAtt.IsDirty || this._textAtt2.IsDirty || this._integerAtt.IsDirty || this._decimalAtt.IsDirty || this._booleanAtt.IsDirty || this._dateAtt.IsDirty || this._multiLangAtt.IsDirty || this._simpleGen2EntityNonPersistableCompositionOne2ManyId.IsDirty || this._defaultLanguage.IsDirty ;
			}
		}
		
		/// <summary>
		/// Each node is created, stored through its protected setter and then registered with
		/// AddChildNode on the base. A node that is assigned but never registered would still count
		/// in IsDirty but would not be a child in the tree.
		/// </summary>
		public NonPersistableGen2EntityModelGenerated()
			: base()
		{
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
			SimpleGen2EntityNonPersistableCompositionOne2ManyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(SimpleGen2EntityNonPersistableCompositionOne2ManyId);
			DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DefaultLanguage);
			#region set validator
			// The validator is attached after all child nodes exist and is the concrete partial
			// type, so rules added there apply to this model.
			this.Validator = new NonPersistableGen2EntityModelValidator();
			#endregion
		}

		public override object Clone()
		{
			// Copies without marking the result new, so the clone keeps the same Id value as the
			// source.
			return Clone(false);
		}

		public virtual AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel Clone(System.Boolean markAsNew)
		{
			// Building the concrete model runs its constructor, so the target gets its own fresh
			// nodes. Only Values are copied into them, and the source and clone never share node
			// objects.
			var target = new AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel();
			target.TextAtt.Value = this.TextAtt.Value;
			target.TextAtt2.Value = this.TextAtt2.Value;
			target.IntegerAtt.Value = this.IntegerAtt.Value;
			target.DecimalAtt.Value = this.DecimalAtt.Value;
			target.BooleanAtt.Value = this.BooleanAtt.Value;
			target.DateAtt.Value = this.DateAtt.Value;
			target.MultiLangAtt.Value = this.MultiLangAtt.Value;
			// Id is not declared in this class but is copied like the other attributes, so an
			// unmarked clone keeps the source's identity.
			target.Id.Value = this.Id.Value;
			target.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value = this.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value;
			target.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// When markAsNew is true, MarkNew runs first and then the Id node itself is replaced
			// by a generated one. Unlike the copy above, this assigns the node rather than its
			// Value, which overrides the Id just copied.
			if (markAsNew)
			{
				target.MarkNew();
				target.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return target;
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class NonPersistableGen2EntityModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel>
	{
		protected override System.Boolean OnValidate(AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel node)
		{
			// No rules are generated for this model, so every node passes validation here.
			var result = true;
			return result;
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class NonPersistableGen2EntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel>
	{
		/// <summary>
		/// Both constructors only forward to the base, the second passing the wrapped model
		/// instance.
		/// </summary>
		public NonPersistableGen2EntityModelValueNodeGenerated() : base()
		{
		}

		public NonPersistableGen2EntityModelValueNodeGenerated(AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel value) : base(value)
		{
		}
	}

	[System.SerializableAttribute()]
	public abstract partial class NonPersistableGen2EntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel>
	{
	}

	[System.SerializableAttribute()]
	public abstract partial class NonPersistableGen2EntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModelValueNode, AlraBex.Mvc.ModelTests.Models.NonPersistableGen2EntityModel>
	{
	}
}
