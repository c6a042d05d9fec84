/*
 * Builds the tree-structured model for a flat-tree test page. The abstract generated base owns the
 * init action, the perspective and nine child nodes: flags, row counts, a trigger selector, two
 * string collections for filters and a string for a new row's filter. Its constructor creates and
 * registers each node and then installs a validator. IsDirty combines the base state with every
 * child, so a change to any flag, count or filter collection marks the model dirty. The concrete
 * FlatTreeTestsModel only forwards its constructor arguments, and wrapper, collection and
 * validator base types are declared for reuse in other trees.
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
	public abstract class FlatTreeTestsModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private FlatTreeTestsInitActionEnum? _initAction;
		public FlatTreeTestsInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by Index and stored, so later reads return the stored
				// value without checking again.
				if (!_initAction.HasValue)
				{
					_initAction = FlatTreeTestsInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
                  _initAction = value;
			}
		}
		private FlatTreeTestsPerspectiveEnum? _enumCurrentPerspective = null;
		public FlatTreeTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// The Default fallback is returned but not written back, so the field keeps
				// reporting null internally.
				if (!_enumCurrentPerspective.HasValue)
				{
					return FlatTreeTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The Boolean, Int32 and string nodes below are independent; nothing in this file ties
		/// Rows to ChildRows or bounds either count.
		/// </summary>
		private ValueNodes.BooleanValueNode _addRowAndExpand;
        public virtual ValueNodes.BooleanValueNode AddRowAndExpand
        {
            get
            {
				return _addRowAndExpand;
			}
			protected set {
			    _addRowAndExpand = value;
			}
		}
		private ValueNodes.Int32ValueNode _childRows;
        public virtual ValueNodes.Int32ValueNode ChildRows
        {
            get
            {
				return _childRows;
			}
			protected set {
			    _childRows = value;
			}
		}
		private ValueNodes.BooleanValueNode _allExpandedChildsRow;
        public virtual ValueNodes.BooleanValueNode AllExpandedChildsRow
        {
            get
            {
				return _allExpandedChildsRow;
			}
			protected set {
			    _allExpandedChildsRow = value;
			}
		}
		private ValueNodes.BooleanValueNode _allwaysExpandedTree;
        public virtual ValueNodes.BooleanValueNode AllwaysExpandedTree
        {
            get
            {
				return _allwaysExpandedTree;
			}
			protected set {
			    _allwaysExpandedTree = value;
			}
		}
		private ValueNodes.Int32ValueNode _rows;
        public virtual ValueNodes.Int32ValueNode Rows
        {
            get
            {
				return _rows;
			}
			protected set {
			    _rows = value;
			}
		}
		private ValueNodes.Int32ValueNode _triggerSelector;
        public virtual ValueNodes.Int32ValueNode TriggerSelector
        {
            get
            {
				return _triggerSelector;
			}
			protected set {
			    _triggerSelector = value;
			}
		}
		/// <summary>
		/// TreeFilters and AppliedFilters are separate collections of string nodes; nothing here
		/// copies entries between them or keeps them in step.
		/// </summary>
		private ValueNodes.StringValueNodeCollection _treeFilters;
        public virtual ValueNodes.StringValueNodeCollection TreeFilters
        {
            get
            {
				return _treeFilters;
			}
			protected set {
			    _treeFilters = value;
			}
		}
		private ValueNodes.StringValueNodeCollection _appliedFilters;
        public virtual ValueNodes.StringValueNodeCollection AppliedFilters
        {
            get
            {
				return _appliedFilters;
			}
			protected set {
			    _appliedFilters = value;
			}
		}
		private ValueNodes.StringValueNode _newRowFilter;
        public virtual ValueNodes.StringValueNode NewRowFilter
        {
            get
            {
				return _newRowFilter;
			}
			protected set {
			    _newRowFilter = value;
			}
		}
		/// <summary>
		/// Stores the nullable arguments for the lazy defaults before building the node identifier
		/// and the children.
		/// </summary>
		public FlatTreeTestsModelGenerated(FlatTreeTestsInitActionEnum? initAction, FlatTreeTestsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			this.NodeId = new TreeModel.NodeIdentifier{
				Name = "FlatTreeTestsModel",
    			Owner = this
    		};
			// Each node is created and then registered with AddChildNode in declaration order. A
			// new node needs both steps and a matching term in IsDirty.
			AddRowAndExpand = new ValueNodes.BooleanValueNode();
			this.AddChildNode(AddRowAndExpand);
			ChildRows = new ValueNodes.Int32ValueNode();
			this.AddChildNode(ChildRows);
			AllExpandedChildsRow = new ValueNodes.BooleanValueNode();
			this.AddChildNode(AllExpandedChildsRow);
			AllwaysExpandedTree = new ValueNodes.BooleanValueNode();
			this.AddChildNode(AllwaysExpandedTree);
			Rows = new ValueNodes.Int32ValueNode();
			this.AddChildNode(Rows);
			TriggerSelector = new ValueNodes.Int32ValueNode();
			this.AddChildNode(TriggerSelector);
			// The collection nodes are registered like the scalar ones, and their dirty state
			// feeds IsDirty in the same way.
			TreeFilters = new ValueNodes.StringValueNodeCollection();
			this.AddChildNode(TreeFilters);
			AppliedFilters = new ValueNodes.StringValueNodeCollection();
			this.AddChildNode(AppliedFilters);
			NewRowFilter = new ValueNodes.StringValueNode();
			this.AddChildNode(NewRowFilter);
		    // The validator is attached last, after every child node exists.
		    this.Validator = new FlatTreeTestsModelValidator();
		}
		public override bool IsDirty {
			get{
				// This is a short-circuit OR evaluated left to right. With base.IsDirty false and
				// only AppliedFilters dirty, nine checks run: the first eight return false,
				// AppliedFilters returns true, and NewRowFilter is never read.
				return base.IsDirty           || AddRowAndExpand.IsDirty    || ChildRows.IsDirty          || AllExpandedChildsRow.IsDirty || AllwaysExpandedTree.IsDirty || Rows.IsDirty              || TriggerSelector.IsDirty    || TreeFilters.IsDirty        || AppliedFilters.IsDirty     || NewRowFilter.IsDirty       ;
			}
		}
	}
	
	[Serializable()]
	public abstract class FlatTreeTestsModelValidatorGenerated: TreeModel.NodeValidator<FlatTreeTestsModel>
	{
		/// <summary>
		/// Returns true without reading node, so validation succeeds whatever the node values are.
		/// </summary>
		protected override bool OnValidate(FlatTreeTestsModel node)
		{
			bool result = true;
			
			return result;
		}
	}

	/// <summary>
	/// Wraps a whole FlatTreeTestsModel as one value node so it can be nested in another model.
	/// </summary>
	[Serializable()]
	public abstract class FlatTreeTestsModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<FlatTreeTestsModel> {
	  public FlatTreeTestsModelValueNodeGenerated() {
      }
      public FlatTreeTestsModelValueNodeGenerated(FlatTreeTestsModel value):base( value ) {
      }
    }
    
	
	[Serializable()]
	public abstract class FlatTreeTestsModelCollectionGenerated: TreeModel.NodeBase<FlatTreeTestsModel>
	{
	}
	
	[Serializable()]
	public abstract class FlatTreeTestsModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<FlatTreeTestsModelValueNode,FlatTreeTestsModel>
	{
	}
}

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable()]
	public partial class FlatTreeTestsModel: AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeTestsModelGenerated
	{
		/// <summary>
		/// Forwards both nullable arguments unchanged, so null still yields Index and Default in
		/// the base getters.
		/// </summary>
		public FlatTreeTestsModel(FlatTreeTestsInitActionEnum? initAction, FlatTreeTestsPerspectiveEnum? initPerspective):base( initAction, initPerspective ) {}
	}
}
