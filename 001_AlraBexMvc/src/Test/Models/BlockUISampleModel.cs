using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Model definition for entity BlockUISample.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public partial class BlockUISampleModel : AlraBex.Mvc.Test.Models.Generated.BlockUISampleModelGenerated
	{
		/// <summary>
		/// Passes both nullable start values to the generated base; null there means Index and
		/// Default.
		/// </summary>
		public BlockUISampleModel(BlockUISampleInitActionEnum? initAction, BlockUISamplePerspectiveEnum? perspective) : base(initAction, perspective)
		{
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
	public partial class BlockUISampleModelValueNode : AlraBex.Mvc.Test.Models.Generated.BlockUISampleModelValueNodeGenerated
	{
		
		/// <summary>
		/// Empty constructor for a wrapper filled in after creation.
		/// </summary>
		public BlockUISampleModelValueNode()
		{
			
		}
		/// <summary>
		/// Stores the given model as the wrapped value via the generated base.
		/// </summary>
		public BlockUISampleModelValueNode(BlockUISampleModel value)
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
	public partial class BlockUISampleModelCollection : AlraBex.Mvc.Test.Models.Generated.BlockUISampleModelCollectionGenerated
	{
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
	public partial class BlockUISampleModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.BlockUISampleModelValueNodeCollectionValueNodeGenerated
	{
	}
#pragma warning restore 1591

#pragma warning disable 1591
    [Serializable]
	public partial class BlockUISampleModelValidator : AlraBex.Mvc.Test.Models.Generated.BlockUISampleModelValidatorGenerated
	{
	}
#pragma warning restore 1591
}
