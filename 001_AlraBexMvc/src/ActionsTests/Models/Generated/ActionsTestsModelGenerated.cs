using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

//This file is generated automatically. DO NOT EDIT!!! 
//Enum value changes must be done directly in the xml!

namespace AlraBex.Mvc.ActionsTests.Models.Generated
{
	/// <summary>
	/// Model ActionsTestsModel
	/// </summary>
	[Serializable()]
	public abstract class ActionsTestsModelGenerated : MVCInstanceModelBase
	{
		#region Properties

		/// <summary>
		/// Sets the InitAction enumerated
		/// </summary>
		private ActionsTestsInitActionEnum? _initAction;
		
		/// <summary>
		/// Gets or sets the selected enumerated value for InitAction
		/// </summary>
		public ActionsTestsInitActionEnum InitAction
		{
			get
			{
				if (!this._initAction.HasValue)
				{
					this._initAction = ActionsTestsInitActionEnum.Index;
				}
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Sets the CurrentPerspective enumerated
		/// </summary>
		private ActionsTestsPerspectiveEnum? _enumCurrentPerspective;
		
		/// <summary>
		/// Gets or sets the selected enumerated value for CurrentPerspective
		/// </summary>
		public ActionsTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return ActionsTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Gets the PostedIntValue
		/// </summary>
		private Int32ValueNode _postedIntValue;
		
		/// <summary>
		/// Gets the PostedIntValue
		/// </summary>
		public virtual Int32ValueNode PostedIntValue
		{
			get
			{
				return _postedIntValue;
			}
			protected set
			{
				_postedIntValue = value;
			}
		}

		/// <summary>
		/// Gets the PostedDecimalValue
		/// </summary>
		private DecimalValueNode _postedDecimalValue;
		
		/// <summary>
		/// Gets the PostedDecimalValue
		/// </summary>
		public virtual DecimalValueNode PostedDecimalValue
		{
			get
			{
				return _postedDecimalValue;
			}
			protected set
			{
				_postedDecimalValue = value;
			}
		}

		/// <summary>
		/// Gets the PostedStringValue
		/// </summary>
		private StringValueNode _postedStringValue;
		
		/// <summary>
		/// Gets the PostedStringValue
		/// </summary>
		public virtual StringValueNode PostedStringValue
		{
			get
			{
				return _postedStringValue;
			}
			protected set
			{
				_postedStringValue = value;
			}
		}

		/// <summary>
		/// Gets the PostedDateValue
		/// </summary>
		private DateTimeValueNode _postedDateValue;
		
		/// <summary>
		/// Gets the PostedDateValue
		/// </summary>
		public virtual DateTimeValueNode PostedDateValue
		{
			get
			{
				return _postedDateValue;
			}
			protected set
			{
				_postedDateValue = value;
			}
		}

		/// <summary>
		/// Gets the PostedDateTimeValue
		/// </summary>
		private DateTimeValueNode _postedDateTimeValue;
		
		/// <summary>
		/// Gets the PostedDateTimeValue
		/// </summary>
		public virtual DateTimeValueNode PostedDateTimeValue
		{
			get
			{
				return _postedDateTimeValue;
			}
			protected set
			{
				_postedDateTimeValue = value;
			}
		}

		/// <summary>
		/// Gets the ViewModelIntValue
		/// </summary>
		private Int32ValueNode _viewModelIntValue;
		
		/// <summary>
		/// Gets the ViewModelIntValue
		/// </summary>
		public virtual Int32ValueNode ViewModelIntValue
		{
			get
			{
				return _viewModelIntValue;
			}
			protected set
			{
				_viewModelIntValue = value;
			}
		}

		/// <summary>
		/// Gets the ViewModelDecimalValue
		/// </summary>
		private DecimalValueNode _viewModelDecimalValue;
		
		/// <summary>
		/// Gets the ViewModelDecimalValue
		/// </summary>
		public virtual DecimalValueNode ViewModelDecimalValue
		{
			get
			{
				return _viewModelDecimalValue;
			}
			protected set
			{
				_viewModelDecimalValue = value;
			}
		}

		/// <summary>
		/// Gets the ViewModelStringValue
		/// </summary>
		private StringValueNode _viewModelStringValue;
		
		/// <summary>
		/// Gets the ViewModelStringValue
		/// </summary>
		public virtual StringValueNode ViewModelStringValue
		{
			get
			{
				return _viewModelStringValue;
			}
			protected set
			{
				_viewModelStringValue = value;
			}
		}

		/// <summary>
		/// Gets the ViewModelDateValue
		/// </summary>
		private DateTimeValueNode _viewModelDateValue;
		
		/// <summary>
		/// Gets the ViewModelDateValue
		/// </summary>
		public virtual DateTimeValueNode ViewModelDateValue
		{
			get
			{
				return _viewModelDateValue;
			}
			protected set
			{
				_viewModelDateValue = value;
			}
		}

		/// <summary>
		/// Gets the ViewModelDateTimeValue
		/// </summary>
		private DateTimeValueNode _viewModelDateTimeValue;
		
		/// <summary>
		/// Gets the ViewModelDateTimeValue
		/// </summary>
		public virtual DateTimeValueNode ViewModelDateTimeValue
		{
			get
			{
				return _viewModelDateTimeValue;
			}
			protected set
			{
				_viewModelDateTimeValue = value;
			}
		}

		/// <summary>
		/// Gets the ActionsTestsViewModelJSON
		/// </summary>
		private StringValueNode _actionsTestsViewModelJSON;
		
		/// <summary>
		/// Gets the ActionsTestsViewModelJSON
		/// </summary>
		public virtual StringValueNode ActionsTestsViewModelJSON
		{
			get
			{
				return _actionsTestsViewModelJSON;
			}
			protected set
			{
				_actionsTestsViewModelJSON = value;
			}
		}

		// -- System properties -- //
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _postedIntValue.IsDirty || _postedDecimalValue.IsDirty || _postedStringValue.IsDirty || _postedDateValue.IsDirty || _postedDateTimeValue.IsDirty || _viewModelIntValue.IsDirty || _viewModelDecimalValue.IsDirty || _viewModelStringValue.IsDirty || _viewModelDateValue.IsDirty || _viewModelDateTimeValue.IsDirty || _actionsTestsViewModelJSON.IsDirty ;
			}
		}

		#endregion

		#region ConstructorsAndInitalization

		/// <summary>
		/// Constructor for ActionsTestsModelGenerated
		/// </summary>
		public ActionsTestsModelGenerated(ActionsTestsInitActionEnum? initAction, ActionsTestsPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
			this.NodeId = new NodeIdentifier() { Name = "ActionsTestsModel", Owner = this };

			//Child nodes initialization
			this.PostedIntValue = new Int32ValueNode();
			this.AddChildNode(this.PostedIntValue);
			this.PostedDecimalValue = new DecimalValueNode();
			this.AddChildNode(this.PostedDecimalValue);
			this.PostedStringValue = new StringValueNode();
			this.AddChildNode(this.PostedStringValue);
			this.PostedDateValue = new DateTimeValueNode();
			this.AddChildNode(this.PostedDateValue);
			this.PostedDateTimeValue = new DateTimeValueNode();
			this.AddChildNode(this.PostedDateTimeValue);
			this.ViewModelIntValue = new Int32ValueNode();
			this.AddChildNode(this.ViewModelIntValue);
			this.ViewModelDecimalValue = new DecimalValueNode();
			this.AddChildNode(this.ViewModelDecimalValue);
			this.ViewModelStringValue = new StringValueNode();
			this.AddChildNode(this.ViewModelStringValue);
			this.ViewModelDateValue = new DateTimeValueNode();
			this.AddChildNode(this.ViewModelDateValue);
			this.ViewModelDateTimeValue = new DateTimeValueNode();
			this.AddChildNode(this.ViewModelDateTimeValue);
			this.ActionsTestsViewModelJSON = new StringValueNode();
			this.AddChildNode(this.ActionsTestsViewModelJSON);

			//Validator initialization
			this.Validator = new ActionsTestsModelValidator();
		}
		
		#endregion
	}//Generated class ActionsTestsModelGenerated

    /// <summary>
    /// Model ActionsTestsModelValidatorGenerated
    /// </summary>
    [Serializable()]
    public abstract class ActionsTestsModelValidatorGenerated : NodeValidator<ActionsTestsModel>
    {
        protected override bool OnValidate(ActionsTestsModel node)
        {
            bool result = true;
            return result;
        }
    }//Generated class ActionsTestsModelValidatorGenerated

    /// <summary>
    /// Value node class: ActionsTestsModelValueNode
    /// </summary>
    [Serializable()]
    public abstract class ActionsTestsModelValueNodeGenerated : MVCModelValueNodeBase<ActionsTestsModel>
    {
        public ActionsTestsModelValueNodeGenerated() : base() { }
        public ActionsTestsModelValueNodeGenerated(ActionsTestsModel value) : base(value) { }
    }//Generated class ActionsTestsModelValueNodeGenerated

    /// <summary>
    /// Model ActionsTestsModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract class ActionsTestsModelCollectionGenerated : NodeBase<ActionsTestsModel>
    { }//Generated class ActionsTestsModelCollectionGenerated

    /// <summary>
    /// Model ActionsTestsModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract class ActionsTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ActionsTestsModelValueNode, ActionsTestsModel>
    { }//Generated class ActionsTestsModelValueNodeCollectionValueNodeGenerated
}//Generated namespace AlraBex.Mvc.ActionsTests.Models.Generated
