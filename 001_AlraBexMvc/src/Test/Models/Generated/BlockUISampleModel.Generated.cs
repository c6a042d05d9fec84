using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Model definition for entity BlockUISample.
	/// </summary>
	/// <remarks>
	/// This model represents the basic structure of a BlockUISample view. For each BlockUISample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class BlockUISampleModelGenerated : MVCInstanceModelBase
	{
		private BlockUISampleInitActionEnum? _initAction;
		private BlockUISamplePerspectiveEnum? _enumCurrentPerspective;

		public BlockUISampleInitActionEnum InitAction
		{
			get
			{
				// An unset action becomes Index and is written back, so the default is fixed after
				// the first read.
				if (!_initAction.HasValue)
				{
					_initAction = BlockUISampleInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		public BlockUISamplePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Returns Default without storing it, so the field stays null until set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return BlockUISamplePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// The model has no value nodes of its own, so only the base state decides
				// dirtiness; the init action and perspective never mark it dirty.
				return base.IsDirty;
			}
		}

		/// <summary>
		/// Null arguments are allowed and resolved lazily by the getters.
		/// </summary>
		public BlockUISampleModelGenerated(BlockUISampleInitActionEnum? initAction, BlockUISamplePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeIdentifier = new NodeIdentifier();
			// The fixed name identifies this model node, with Owner linking it back to this
			// instance.
			nodeIdentifier.Name = "BlockUISampleModel";
			nodeIdentifier.Owner = this;
			NodeId = nodeIdentifier;
			// No children are added, so the validator covers only the base model state.
			Validator = new BlockUISampleModelValidator();
		}
	}
#pragma warning restore 1591

	/// <summary>
	/// Validator class for BlockUISampleModel
	/// <para>
	/// This model represents the basic structure of a BlockUISample view. For each BlockUISample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </para>
	/// </summary>
	/// <remarks>
	/// Validation rules for node BlockUISampleModel will be defined here
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class BlockUISampleModelValidatorGenerated : NodeValidator<BlockUISampleModel>
	{
		/// <summary>
		/// No rules defined; the model always validates.
		/// </summary>
		protected override bool OnValidate(BlockUISampleModel node)
		{
			bool retVal = true;

			return retVal;
		}
	}
#pragma warning restore 1591
	/// <summary>
	/// Projection of the metadata Model for the entity BlockUISample 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>BlockUISampleModel</c> (<see cref="BlockUISampleModel"/>) node.
	/// used to have a common reference for a collection of valuenodes (e.g., <see cref="NodeIdentifier"/>)
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class BlockUISampleModelValueNodeGenerated : MVCModelValueNodeBase<BlockUISampleModel>
	{
		
		/// <summary>
		/// Lets the wrapper be created empty and given a model later.
		/// </summary>
		public BlockUISampleModelValueNodeGenerated()
		{
			
		}
		/// <summary>
		/// Wraps the given view model through the base constructor.
		/// </summary>
		public BlockUISampleModelValueNodeGenerated(BlockUISampleModel value)
			: base(value)
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Model definition for entity BlockUISample.
	/// </summary>
	/// <remarks>
	/// This model represents the basic structure of a BlockUISample view. For each BlockUISample one instance of this model is loaded. An instance of  this model is unique for every combination of:
	/// Passport, Model, Model instance Identification.
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class BlockUISampleModelCollectionGenerated : NodeBase<BlockUISampleModel>
	{

		
		/// <summary>
		/// Protected so creation goes through the concrete collection class.
		/// </summary>
		protected BlockUISampleModelCollectionGenerated()
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Projection of the metadata Model for the entity BlockUISample 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>BlockUISampleModel</c> (<see cref="BlockUISampleModel"/>) node.
	/// used to have a common reference for a collection of BlockUISampleModel (<see cref="BlockUISampleModel"/>) nodes
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class BlockUISampleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BlockUISampleModelValueNode, BlockUISampleModel>
	{
		
		/// <summary>
		/// Protected; use the concrete value-node collection subclass.
		/// </summary>
		protected BlockUISampleModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
#pragma warning restore 1591

}
