/*
 * Builds the tree-structured MVC model for a decimal-number test page. The abstract generated base
 * stores an optional init action and perspective, creates nine value nodes, registers each as a
 * child of the model, and installs a validator. Thin concrete partial classes in the Models
 * namespace only forward their constructors to these bases. IsDirty combines the base state with
 * every child node, so a change to any single value marks the whole model dirty. A value-node
 * wrapper, a collection and a collection-of-wrappers type are also declared so this model can be
 * held inside other trees.
 */
using System;
using System.Web;
using System.Web.Mvc;

using TreeModel=Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes=Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Models=Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable()]
	public abstract class DecimalNumbersTestsModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Holds whatever the constructor or setter supplied, which may be null; the getter below
		/// turns null into a stored default.
		/// </summary>
		private DecimalNumbersTestsInitActionEnum? _initAction;
		public DecimalNumbersTestsInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by Index and written back, so after the first read the
				// field is no longer null. For example, new DecimalNumbersTestsModel(null,
				// null).InitAction yields Index, and the field then holds Index.
				if (!_initAction.HasValue)
				{
					_initAction = DecimalNumbersTestsInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
                  _initAction = value;
			}
		}
		private DecimalNumbersTestsPerspectiveEnum? _enumCurrentPerspective = null;
		public DecimalNumbersTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the Default fallback is returned but not stored, so the
				// backing field stays null until a perspective is set explicitly.
				if (!_enumCurrentPerspective.HasValue)
				{
					return DecimalNumbersTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Each value node below can be read publicly but set only from this class hierarchy; the
		/// constructor assigns every one of them.
		/// </summary>
		private ValueNodes.StringValueNode _placeholder;
        public virtual ValueNodes.StringValueNode Placeholder
        {
            get
            {
				return _placeholder;
			}
			protected set {
			    _placeholder = value;
			}
		}
		private ValueNodes.BooleanValueNode _boxIsEnabled;
        public virtual ValueNodes.BooleanValueNode BoxIsEnabled
        {
            get
            {
				return _boxIsEnabled;
			}
			protected set {
			    _boxIsEnabled = value;
			}
		}
		/// <summary>
		/// MinValue, MaxValue and DecimalValue are independent nodes; nothing in this file checks
		/// that MinValue is at most MaxValue or that DecimalValue lies between them.
		/// </summary>
		private ValueNodes.DecimalValueNode _minValue;
        public virtual ValueNodes.DecimalValueNode MinValue
        {
            get
            {
				return _minValue;
			}
			protected set {
			    _minValue = value;
			}
		}
		private ValueNodes.DecimalValueNode _maxValue;
        public virtual ValueNodes.DecimalValueNode MaxValue
        {
            get
            {
				return _maxValue;
			}
			protected set {
			    _maxValue = value;
			}
		}
		private ValueNodes.BooleanValueNode _fixedDecimalDigits;
        public virtual ValueNodes.BooleanValueNode FixedDecimalDigits
        {
            get
            {
				return _fixedDecimalDigits;
			}
			protected set {
			    _fixedDecimalDigits = value;
			}
		}
		private ValueNodes.BooleanValueNode _useThousandsSeparator;
        public virtual ValueNodes.BooleanValueNode UseThousandsSeparator
        {
            get
            {
				return _useThousandsSeparator;
			}
			protected set {
			    _useThousandsSeparator = value;
			}
		}
		private ValueNodes.BooleanValueNode _allowNegativeNumbers;
        public virtual ValueNodes.BooleanValueNode AllowNegativeNumbers
        {
            get
            {
				return _allowNegativeNumbers;
			}
			protected set {
			    _allowNegativeNumbers = value;
			}
		}
		private ValueNodes.Int16ValueNode _decimalDigits;
        public virtual ValueNodes.Int16ValueNode DecimalDigits
        {
            get
            {
				return _decimalDigits;
			}
			protected set {
			    _decimalDigits = value;
			}
		}
		private ValueNodes.DecimalValueNode _decimalValue;
        public virtual ValueNodes.DecimalValueNode DecimalValue
        {
            get
            {
				return _decimalValue;
			}
			protected set {
			    _decimalValue = value;
			}
		}
		/// <summary>
		/// Stores the raw nullable arguments so the property getters can apply their defaults
		/// later. The node identifier is named after the model type and records this instance as
		/// its owner.
		/// </summary>
		public DecimalNumbersTestsModelGenerated(DecimalNumbersTestsInitActionEnum? initAction, DecimalNumbersTestsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			this.NodeId = new TreeModel.NodeIdentifier{
				Name = "DecimalNumbersTestsModel",
    			Owner = this
    		};
			// Each node is created and then passed to AddChildNode in declaration order. A new
			// field needs both steps here and its own term in IsDirty below for its changes to
			// count there.
			Placeholder = new ValueNodes.StringValueNode();
			this.AddChildNode(Placeholder);
			BoxIsEnabled = new ValueNodes.BooleanValueNode();
			this.AddChildNode(BoxIsEnabled);
			MinValue = new ValueNodes.DecimalValueNode();
			this.AddChildNode(MinValue);
			MaxValue = new ValueNodes.DecimalValueNode();
			this.AddChildNode(MaxValue);
			FixedDecimalDigits = new ValueNodes.BooleanValueNode();
			this.AddChildNode(FixedDecimalDigits);
			UseThousandsSeparator = new ValueNodes.BooleanValueNode();
			this.AddChildNode(UseThousandsSeparator);
			AllowNegativeNumbers = new ValueNodes.BooleanValueNode();
			this.AddChildNode(AllowNegativeNumbers);
			DecimalDigits = new ValueNodes.Int16ValueNode();
			this.AddChildNode(DecimalDigits);
			DecimalValue = new ValueNodes.DecimalValueNode();
			this.AddChildNode(DecimalValue);
		    // Uses the concrete partial validator subclass, whose generated base decides the
		    // outcome of OnValidate.
		    this.Validator = new DecimalNumbersTestsModelValidator();
		}
		/// <summary>
		/// This is a short-circuit OR, so evaluation stops at the first dirty source. With
		/// base.IsDirty false and only MaxValue dirty, base, Placeholder, BoxIsEnabled, MinValue
		/// and MaxValue are read, and the remaining four nodes are skipped.
		/// </summary>
		public override bool IsDirty {
			get{
				return base.IsDirty           || Placeholder.IsDirty        || BoxIsEnabled.IsDirty       || MinValue.IsDirty           || MaxValue.IsDirty           || FixedDecimalDigits.IsDirty || UseThousandsSeparator.IsDirty || AllowNegativeNumbers.IsDirty || DecimalDigits.IsDirty      || DecimalValue.IsDirty      ;
			}
		}
	}
	
	[Serializable()]
	public abstract class DecimalNumbersTestsModelValidatorGenerated: TreeModel.NodeValidator<DecimalNumbersTestsModel>
	{
		/// <summary>
		/// Returns true without reading any value of node, so validation of this model succeeds
		/// whatever the node values are.
		/// </summary>
		protected override bool OnValidate(DecimalNumbersTestsModel node)
		{
			bool result = true;
			
			return result;
		}
	}

	/// <summary>
	/// Wraps a whole DecimalNumbersTestsModel as one value so it can sit as a node inside another
	/// model; both constructors defer to the library base.
	/// </summary>
	[Serializable()]
	public abstract class DecimalNumbersTestsModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<DecimalNumbersTestsModel> {
	  public DecimalNumbersTestsModelValueNodeGenerated() {
      }
      public DecimalNumbersTestsModelValueNodeGenerated(DecimalNumbersTestsModel value):base( value ) {
      }
    }
    
	
	/// <summary>
	/// Generated base for a node that groups DecimalNumbersTestsModel instances; the concrete
	/// subclass only adds a parameterless constructor.
	/// </summary>
	[Serializable()]
	public abstract class DecimalNumbersTestsModelCollectionGenerated: TreeModel.NodeBase<DecimalNumbersTestsModel>
	{
	}
	
	/// <summary>
	/// Generated base pairing the wrapper type with the model type for collections of wrapped
	/// models.
	/// </summary>
	[Serializable()]
	public abstract class DecimalNumbersTestsModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<DecimalNumbersTestsModelValueNode,DecimalNumbersTestsModel>
	{
	}
}

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable()]
	public partial class DecimalNumbersTestsModel: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsModelGenerated
	{
		/// <summary>
		/// Forwards both nullable arguments unchanged, so null still falls back to Index and
		/// Default in the base getters.
		/// </summary>
		public DecimalNumbersTestsModel(DecimalNumbersTestsInitActionEnum? initAction, DecimalNumbersTestsPerspectiveEnum? initPerspective):base( initAction, initPerspective ) {}
	}

	[Serializable()]
	public partial class DecimalNumbersTestsModelValueNode: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsModelValueNodeGenerated
	{
	  public DecimalNumbersTestsModelValueNode() : base() {
	  }
	  public DecimalNumbersTestsModelValueNode(DecimalNumbersTestsModel value) : base( value ) {
	  }
	
	}
	
	[Serializable()]
	public partial class DecimalNumbersTestsModelCollection: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsModelCollectionGenerated
	{
	  public DecimalNumbersTestsModelCollection() : base() {
	  }
	}

	[Serializable()]
	public partial class DecimalNumbersTestsModelValueNodeCollectionValueNode: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsModelValueNodeCollectionValueNodeGenerated
	{
	  public DecimalNumbersTestsModelValueNodeCollectionValueNode() : base() {}
 	}
	
	[Serializable()]
	public partial class DecimalNumbersTestsModelValidator: AlraBex.Mvc.ViewElements.Models.Generated.DecimalNumbersTestsModelValidatorGenerated
	{
	  public DecimalNumbersTestsModelValidator() : base() {
	  }
	}    
}
