using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

//This file is generated automatically. DO NOT EDIT!!! 
//Enum value changes must be done directly in the xml!

namespace AlraBex.Mvc.ActionsTests.Models.Generated
{
	/// <summary>
	/// Model PostActionTestsModel
	/// </summary>
	[Serializable()]
	public abstract class PostActionTestsModelGenerated : MVCInstanceModelBase
	{
		#region Properties

		/// <summary>
		/// Sets the InitAction enumerated
		/// </summary>
		private PostActionTestsInitActionEnum? _initAction;
		
		/// <summary>
		/// Gets or sets the selected enumerated value for InitAction
		/// </summary>
		public PostActionTestsInitActionEnum InitAction
		{
			get
			{
				if (!this._initAction.HasValue)
				{
					this._initAction = PostActionTestsInitActionEnum.Index;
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
		private PostActionTestsPerspectiveEnum? _enumCurrentPerspective;
		
		/// <summary>
		/// Gets or sets the selected enumerated value for CurrentPerspective
		/// </summary>
		public PostActionTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return PostActionTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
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
		/// Gets the PostedStringValue2
		/// </summary>
		private StringValueNode _postedStringValue2;
		
		/// <summary>
		/// Gets the PostedStringValue2
		/// </summary>
		public virtual StringValueNode PostedStringValue2
		{
			get
			{
				return _postedStringValue2;
			}
			protected set
			{
				_postedStringValue2 = value;
			}
		}

		/// <summary>
		/// Gets the DummySelectList
		/// </summary>
		private StringValueNodeCollection _dummySelectList;
		
		/// <summary>
		/// Gets the DummySelectList
		/// </summary>
		public virtual StringValueNodeCollection DummySelectList
		{
			get
			{
				return _dummySelectList;
			}
			protected set
			{
				_dummySelectList = value;
			}
		}

		// -- System properties -- //
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _postedStringValue.IsDirty || _postedStringValue2.IsDirty || _dummySelectList.IsDirty ;
			}
		}

		#endregion

		#region ConstructorsAndInitalization

		/// <summary>
		/// Constructor for PostActionTestsModelGenerated
		/// </summary>
		public PostActionTestsModelGenerated(PostActionTestsInitActionEnum? initAction, PostActionTestsPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
			this.NodeId = new NodeIdentifier() { Name = "PostActionTestsModel", Owner = this };

			//Child nodes initialization
			this.PostedStringValue = new StringValueNode();
			this.AddChildNode(this.PostedStringValue);
			this.PostedStringValue2 = new StringValueNode();
			this.AddChildNode(this.PostedStringValue2);
			this.DummySelectList = new StringValueNodeCollection();
			this.AddChildNode(this.DummySelectList);

			//Validator initialization
			this.Validator = new PostActionTestsModelValidator();
		}
		
		#endregion
	}//Generated class PostActionTestsModelGenerated

    /// <summary>
    /// Model PostActionTestsModelValidatorGenerated
    /// </summary>
    [Serializable()]
    public abstract class PostActionTestsModelValidatorGenerated : NodeValidator<PostActionTestsModel>
    {
        protected override bool OnValidate(PostActionTestsModel node)
        {
            bool result = true;
            return result;
        }
    }//Generated class PostActionTestsModelValidatorGenerated

    /// <summary>
    /// Value node class: PostActionTestsModelValueNode
    /// </summary>
    [Serializable()]
    public abstract class PostActionTestsModelValueNodeGenerated : MVCModelValueNodeBase<PostActionTestsModel>
    {
        public PostActionTestsModelValueNodeGenerated() : base() { }
        public PostActionTestsModelValueNodeGenerated(PostActionTestsModel value) : base(value) { }
    }//Generated class PostActionTestsModelValueNodeGenerated

    /// <summary>
    /// Model PostActionTestsModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract class PostActionTestsModelCollectionGenerated : NodeBase<PostActionTestsModel>
    { }//Generated class PostActionTestsModelCollectionGenerated

    /// <summary>
    /// Model PostActionTestsModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract class PostActionTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PostActionTestsModelValueNode, PostActionTestsModel>
    { }//Generated class PostActionTestsModelValueNodeCollectionValueNodeGenerated
}//Generated namespace AlraBex.Mvc.ActionsTests.Models.Generated
