using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Model definition for entity AutoRefreshSample.
	/// </summary>
	/// <remarks>
	/// This model represents the basic structure of a AutoRefreshSample view. For each AutoRefreshSample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AutoRefreshSampleModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Nullable so an unset action can be told apart from an explicit one and defaulted on
		/// first read.
		/// </summary>
		private AutoRefreshSampleInitActionEnum? _initAction;
		private BooleanValueNode _done;
		private AllAttributesEntityModelValueNodeCollectionValueNode _regions;
		/// <summary>
		/// Nullable so "no perspective chosen" stays distinct from an explicit Default.
		/// </summary>
		private AutoRefreshSamplePerspectiveEnum? _enumCurrentPerspective;

		public AutoRefreshSampleInitActionEnum InitAction
		{
			get
			{
				// An unset action is stored as Index on first read, so later reads return Index
				// even after the getter has run once.
				if (!_initAction.HasValue)
				{
					_initAction = AutoRefreshSampleInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		public AutoRefreshSamplePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the default is returned but not stored, so the field stays
				// unset until assigned.
				if (!_enumCurrentPerspective.HasValue)
				{
					return AutoRefreshSamplePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public virtual BooleanValueNode Done
		{
			get
			{
				return _done;
			}
			protected set
			{
				_done = value;
			}
		}

		public virtual AllAttributesEntityModelValueNodeCollectionValueNode Regions
		{
			get
			{
				return _regions;
			}
			protected set
			{
				_regions = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Only Done and Regions are tracked; changes to InitAction or CurrentPerspective
				// do not make the model dirty.
				return base.IsDirty || _done.IsDirty || _regions.IsDirty;
			}
		}

		/// <summary>
		/// Either argument may be null; the property getters then supply Index and Default.
		/// </summary>
		public AutoRefreshSampleModelGenerated(AutoRefreshSampleInitActionEnum? initAction, AutoRefreshSamplePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeIdentifier = new NodeIdentifier();
			// The fixed name identifies this model node; it is not unique per instance.
			nodeIdentifier.Name = "AutoRefreshSampleModel";
			// Owner points back to this model so the identifier can resolve its node.
			nodeIdentifier.Owner = this;
			NodeId = nodeIdentifier;
			Done = new BooleanValueNode();
			// Each value node is registered as a child right after it is created, so IsDirty and
			// the tree walk can reach it.
			AddChildNode(Done);
			Regions = new AllAttributesEntityModelValueNodeCollectionValueNode();
			AddChildNode(Regions);
			// Set after the children exist so validation sees the full node set.
			Validator = new AutoRefreshSampleModelValidator();
		}
	}
#pragma warning restore 1591

	/// <summary>
	/// Validator class for AutoRefreshSampleModel
	/// <para>
	/// This model represents the basic structure of a AutoRefreshSample view. For each AutoRefreshSample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </para>
	/// </summary>
	/// <remarks>
	/// Validation rules for node AutoRefreshSampleModel will be defined here
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AutoRefreshSampleModelValidatorGenerated : NodeValidator<AutoRefreshSampleModel>
	{
		/// <summary>
		/// No view-level rules yet; always returns true.
		/// </summary>
		protected override bool OnValidate(AutoRefreshSampleModel node)
		{
			bool retVal = true;

			return retVal;
		}
	}
#pragma warning restore 1591
	/// <summary>
	/// Projection of the metadata Model for the entity AutoRefreshSample 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AutoRefreshSampleModel</c> (<see cref="AutoRefreshSampleModel"/>) node.
	/// used to have a common reference for a collection of valuenodes (e.g., <see cref="NodeIdentifier"/>)
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AutoRefreshSampleModelValueNodeGenerated : MVCModelValueNodeBase<AutoRefreshSampleModel>
	{
		
		/// <summary>
		/// Empty constructor for a wrapper whose model is set later.
		/// </summary>
		public AutoRefreshSampleModelValueNodeGenerated()
		{
			
		}
		/// <summary>
		/// Wraps an existing view model instance through the base constructor.
		/// </summary>
		public AutoRefreshSampleModelValueNodeGenerated(AutoRefreshSampleModel value)
			: base(value)
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Model definition for entity AutoRefreshSample.
	/// </summary>
	/// <remarks>
	/// This model represents the basic structure of a AutoRefreshSample view. For each AutoRefreshSample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AutoRefreshSampleModelCollectionGenerated : NodeBase<AutoRefreshSampleModel>
	{

		
		/// <summary>
		/// Protected; only the concrete collection class is instantiated.
		/// </summary>
		protected AutoRefreshSampleModelCollectionGenerated()
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Projection of the metadata Model for the entity AutoRefreshSample 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AutoRefreshSampleModel</c> (<see cref="AutoRefreshSampleModel"/>) node.
	/// used to have a common reference for a collection of AutoRefreshSampleModel (<see cref="AutoRefreshSampleModel"/>) nodes
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AutoRefreshSampleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AutoRefreshSampleModelValueNode, AutoRefreshSampleModel>
	{
		
		/// <summary>
		/// Protected so the value-node collection is created through its concrete subclass.
		/// </summary>
		protected AutoRefreshSampleModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
#pragma warning restore 1591

}
