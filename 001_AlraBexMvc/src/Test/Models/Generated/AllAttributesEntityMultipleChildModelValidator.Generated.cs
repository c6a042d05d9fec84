using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Model definition for entity AllAttributesEntityMultipleChild.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityMultipleChildModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _name;
		private BooleanValueNode _isActive;
		private Int64ValueNode _aggregationId;
		private Int64ValueNode _allAttributesEntityMultipleCompositionId;

		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}

		public virtual BooleanValueNode IsActive
		{
			get
			{
				return _isActive;
			}
			protected set
			{
				_isActive = value;
			}
		}

		public virtual Int64ValueNode AggregationId
		{
			get
			{
				return _aggregationId;
			}
			protected set
			{
				_aggregationId = value;
			}
		}

		public virtual Int64ValueNode AllAttributesEntityMultipleCompositionId
		{
			get
			{
				return _allAttributesEntityMultipleCompositionId;
			}
			protected set
			{
				_allAttributesEntityMultipleCompositionId = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Each field is dereferenced without a null check, so every value node must
				// already exist; the constructor creates all four, and a subclass that sets one of
				// them to null through the protected setter makes this throw.
				return base.IsDirty || _name.IsDirty || _isActive.IsDirty || _aggregationId.IsDirty || _allAttributesEntityMultipleCompositionId.IsDirty;
			}
		}

		/// <summary>
		/// Each value node is created and then registered with AddChildNode so the tree sees it as
		/// a child; a new attribute needs both steps plus a term in IsDirty and a copy in Clone.
		/// </summary>
		public AllAttributesEntityMultipleChildModelGenerated()
		{
			Name = new StringValueNode();
			AddChildNode(Name);
			IsActive = new BooleanValueNode();
			AddChildNode(IsActive);
			AggregationId = new Int64ValueNode();
			AddChildNode(AggregationId);
			AllAttributesEntityMultipleCompositionId = new Int64ValueNode();
			AddChildNode(AllAttributesEntityMultipleCompositionId);
			// The validator is attached last, after every child node is in place.
			Validator = new AllAttributesEntityMultipleChildModelValidator();
		}

		public override object Clone()
		{
			// A plain clone keeps the same Id, so it refers to the same entity rather than a new
			// one.
			return Clone(false);
		}

		/// <summary>
		/// Copies values, not value nodes: the clone has its own nodes from its constructor, so
		/// edits to one copy do not reach the other.
		/// </summary>
		public virtual AllAttributesEntityMultipleChildModel Clone(bool markAsNew)
		{
			AllAttributesEntityMultipleChildModel clone = new AllAttributesEntityMultipleChildModel();
			clone.Name.Value = Name.Value;
			clone.IsActive.Value = IsActive.Value;
			clone.AggregationId.Value = AggregationId.Value;
			// Id is copied even when markAsNew is set, then replaced below; a clone made without
			// the flag shares the source Id.
			clone.Id.Value = Id.Value;
			clone.AllAttributesEntityMultipleCompositionId.Value = AllAttributesEntityMultipleCompositionId.Value;
			// With markAsNew the clone is flagged new and given a random Id so it cannot collide
			// with the source entity when saved.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}
	}
#pragma warning restore 1591

	/// <summary>
	/// Validator class for AllAttributesEntityMultipleChildModel
	/// <para>
	/// Represents the tree node model validation for the AllAttributesEntityMultipleChild object type.
	/// </para>
	/// </summary>
	/// <remarks>
	/// Validation rules for node AllAttributesEntityMultipleChildModel will be defined here
	/// <para>
	/// <b>AllAttributesEntityMultipleChild object type</b> <br/>
	/// object representing the test child object to the test parent entity
	/// </para>
	/// <para>
	/// Methods:
	/// <ul>
	/// <li>
	/// <b>
	/// OnValidate
	/// </b>
	///<br />
	///<c>
	///		protected override bool OnValidate(AllAttributesEntityMultipleChildModel node)
	///		{	
	///			bool retVal = true;
	///			return retVal;
	///		}
	///	</c>
	///<br />
	/// Perform validation at the <c>AllAttributesEntityMultipleChildModel</c> Level
	/// </li>
	/// </ul>
	/// <br/><br/>
	/// This class inherits from <see cref="NodeValidator{NodeType}"/>,
	/// constraing the NodeType to the objectType AllAttributesEntityMultipleChildModel.
	/// </para>
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityMultipleChildModelValidatorGenerated : NodeValidator<AllAttributesEntityMultipleChildModel>
	{
		/// <summary>
		/// No rules are defined for the child entity, so validation always succeeds at this level.
		/// </summary>
		protected override bool OnValidate(AllAttributesEntityMultipleChildModel node)
		{
			bool retVal = true;

			return retVal;
		}
	}
#pragma warning restore 1591
	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntityMultipleChild 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributesEntityMultipleChild</c> (<see cref="AllAttributesEntityMultipleChildModel"/>) node.
	/// used to have a common reference for a collection of valuenodes (e.g., <see cref="NodeIdentifier"/>)
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityMultipleChildModelValueNodeGenerated : MVCEntityModelValueNodeBase<AllAttributesEntityMultipleChildModel>
	{
		
		/// <summary>
		/// Empty constructor for wrappers whose entity is assigned after creation.
		/// </summary>
		public AllAttributesEntityMultipleChildModelValueNodeGenerated()
		{
			
		}
		/// <summary>
		/// Wraps the given child entity through the base constructor.
		/// </summary>
		public AllAttributesEntityMultipleChildModelValueNodeGenerated(AllAttributesEntityMultipleChildModel value)
			: base(value)
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Model definition for entity AllAttributesEntityMultipleChild.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityMultipleChildModelCollectionGenerated : NodeBase<AllAttributesEntityMultipleChildModel>
	{

		
		/// <summary>
		/// Protected so only the concrete collection subclass is created.
		/// </summary>
		protected AllAttributesEntityMultipleChildModelCollectionGenerated()
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntityMultipleChild 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributesEntityMultipleChild</c> (<see cref="AllAttributesEntityMultipleChildModel"/>) node.
	/// used to have a common reference for a collection of AllAttributesEntityMultipleChild (<see cref="AllAttributesEntityMultipleChildModel"/>) nodes
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityMultipleChildModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AllAttributesEntityMultipleChildModelValueNode, AllAttributesEntityMultipleChildModel>
	{
		
		/// <summary>
		/// Protected; instances come from the concrete value-node collection subclass.
		/// </summary>
		protected AllAttributesEntityMultipleChildModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
#pragma warning restore 1591

}
