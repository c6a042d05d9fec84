using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Model definition for entity AllAttributesEntity.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityModel : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityModelGenerated
	{
	}
#pragma warning restore 1591
	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntity 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributes</c> (<see cref="AllAttributesEntityModel"/>) node.
	/// used to have a common reference for a collection of valuenodes (e.g., <see cref="NodeIdentifier"/>)
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityModelValueNodeGenerated
	{
		
		/// <summary>
		/// Needed alongside the value constructor so the wrapper can be created empty and filled
		/// afterwards.
		/// </summary>
		public AllAttributesEntityModelValueNode()
		{
			
		}
		/// <summary>
		/// Passes the entity straight to the generated base, which keeps it as the wrapped value.
		/// </summary>
		public AllAttributesEntityModelValueNode(AllAttributesEntityModel value)
			: base(value)
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Model definition for entity AllAttributesEntity.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityModelCollectionGenerated
	{
	}
#pragma warning restore 1591


	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntity 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributes</c> (<see cref="AllAttributesEntityModel"/>) node.
	/// used to have a common reference for a collection of AllAttributes (<see cref="AllAttributesEntityModel"/>) nodes
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
#pragma warning restore 1591

#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityModelValidatorGenerated
	{
	}
#pragma warning restore 1591
}
