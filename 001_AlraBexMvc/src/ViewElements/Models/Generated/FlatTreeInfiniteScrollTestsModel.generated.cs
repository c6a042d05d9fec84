/*
 * Builds the tree-structured model for a flat-tree infinite-scroll test page using the same
 * generated pattern. The abstract base holds the init action, the perspective and one Int32 child
 * node, RootRows, and it installs a validator. The concrete model adds RootRowModels, a list of
 * FlatTreeTestNode objects that sits outside the node tree. IsDirty covers only the base state and
 * RootRows, so edits to that list do not show up in it. The wrapper, collection and validator
 * subclasses forward their constructors to the generated bases.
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
	public abstract class FlatTreeInfiniteScrollTestsModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private FlatTreeInfiniteScrollTestsInitActionEnum? _initAction;
		public FlatTreeInfiniteScrollTestsInitActionEnum InitAction
		{
			get
			{
				// A null action becomes Index and is written back, so the field stays set after
				// the first read.
				if (!_initAction.HasValue)
				{
					_initAction = FlatTreeInfiniteScrollTestsInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
                  _initAction = value;
			}
		}
		private FlatTreeInfiniteScrollTestsPerspectiveEnum? _enumCurrentPerspective = null;
		public FlatTreeInfiniteScrollTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Default is returned without being stored, so the field remains null until a
				// perspective is assigned.
				if (!_enumCurrentPerspective.HasValue)
				{
					return FlatTreeInfiniteScrollTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// RootRows is the only child value node of this model; it is created and registered in the
		/// constructor.
		/// </summary>
		private ValueNodes.Int32ValueNode _rootRows;
        public virtual ValueNodes.Int32ValueNode RootRows
        {
            get
            {
				return _rootRows;
			}
			protected set {
			    _rootRows = value;
			}
		}
		/// <summary>
		/// Keeps the nullable arguments for the lazy defaults, then names the node after the model
		/// type with this instance as its owner.
		/// </summary>
		public FlatTreeInfiniteScrollTestsModelGenerated(FlatTreeInfiniteScrollTestsInitActionEnum? initAction, FlatTreeInfiniteScrollTestsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			this.NodeId = new TreeModel.NodeIdentifier{
				Name = "FlatTreeInfiniteScrollTestsModel",
    			Owner = this
    		};
			// The node is registered right after creation so it counts as one of the model's
			// children. Any added node also needs a term in IsDirty.
			RootRows = new ValueNodes.Int32ValueNode();
			this.AddChildNode(RootRows);
		    this.Validator = new FlatTreeInfiniteScrollTestsModelValidator();
		}
		public override bool IsDirty {
			get{
				// This expression short-circuits, so RootRows is not read when base.IsDirty is
				// already true.
				return base.IsDirty           || RootRows.IsDirty           ;
			}
		}
	}
	
	[Serializable()]
	public abstract class FlatTreeInfiniteScrollTestsModelValidatorGenerated: TreeModel.NodeValidator<FlatTreeInfiniteScrollTestsModel>
	{
		/// <summary>
		/// Returns true without reading node, so this model always validates as generated.
		/// </summary>
		protected override bool OnValidate(FlatTreeInfiniteScrollTestsModel node)
		{
			bool result = true;
			
			return result;
		}
	}

	/// <summary>
	/// Wraps a whole FlatTreeInfiniteScrollTestsModel as a single value node for use inside other
	/// models.
	/// </summary>
	[Serializable()]
	public abstract class FlatTreeInfiniteScrollTestsModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<FlatTreeInfiniteScrollTestsModel> {
	  public FlatTreeInfiniteScrollTestsModelValueNodeGenerated() {
      }
      public FlatTreeInfiniteScrollTestsModelValueNodeGenerated(FlatTreeInfiniteScrollTestsModel value):base( value ) {
      }
    }
    
	
	[Serializable()]
	public abstract class FlatTreeInfiniteScrollTestsModelCollectionGenerated: TreeModel.NodeBase<FlatTreeInfiniteScrollTestsModel>
	{
	}
	
	[Serializable()]
	public abstract class FlatTreeInfiniteScrollTestsModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<FlatTreeInfiniteScrollTestsModelValueNode,FlatTreeInfiniteScrollTestsModel>
	{
	}
}

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable()]
	public partial class FlatTreeInfiniteScrollTestsModel: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeInfiniteScrollTestsModelGenerated
	{
		/// <summary>
		/// Forwards both nullable arguments unchanged to the generated base.
		/// </summary>
		public FlatTreeInfiniteScrollTestsModel(FlatTreeInfiniteScrollTestsInitActionEnum? initAction, FlatTreeInfiniteScrollTestsPerspectiveEnum? initPerspective):base( initAction, initPerspective ) {}
		/// <summary>
		/// Initialized at declaration; C# runs field initializers before the base constructor, so
		/// the list already exists while the generated constructor runs. It is not registered as a
		/// child node and is not part of IsDirty.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<FlatTreeTestNode> RootRowModels = new Fenlalio.CommonLibrary.Collections.CustomList<FlatTreeTestNode>();
	}

	[Serializable()]
	public partial class FlatTreeInfiniteScrollTestsModelValueNode: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeInfiniteScrollTestsModelValueNodeGenerated
	{
	  public FlatTreeInfiniteScrollTestsModelValueNode() : base() {
	  }
	  public FlatTreeInfiniteScrollTestsModelValueNode(FlatTreeInfiniteScrollTestsModel value) : base( value ) {
	  }
	
	}
	
	[Serializable()]
	public partial class FlatTreeInfiniteScrollTestsModelCollection: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeInfiniteScrollTestsModelCollectionGenerated
	{
	  public FlatTreeInfiniteScrollTestsModelCollection() : base() {
	  }
	}

	[Serializable()]
	public partial class FlatTreeInfiniteScrollTestsModelValueNodeCollectionValueNode: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeInfiniteScrollTestsModelValueNodeCollectionValueNodeGenerated
	{
	  public FlatTreeInfiniteScrollTestsModelValueNodeCollectionValueNode() : base() {}
 	}
	
	[Serializable()]
	public partial class FlatTreeInfiniteScrollTestsModelValidator: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeInfiniteScrollTestsModelValidatorGenerated
	{
	  public FlatTreeInfiniteScrollTestsModelValidator() : base() {
	  }
	}    
}
