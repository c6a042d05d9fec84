using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Model definition for entity AllAttributesEntityMultipleChild.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityMultipleChildModel : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityMultipleChildModelGenerated
	{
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
	public partial class AllAttributesEntityMultipleChildModelValueNode : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityMultipleChildModelValueNodeGenerated
	{
		
		/// <summary>
		/// Kept so the wrapper can be built with no entity and filled in later.
		/// </summary>
		public AllAttributesEntityMultipleChildModelValueNode()
		{
			
		}
		/// <summary>
		/// Hands the child entity to the generated base to be wrapped.
		/// </summary>
		public AllAttributesEntityMultipleChildModelValueNode(AllAttributesEntityMultipleChildModel value)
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
	public partial class AllAttributesEntityMultipleChildModelCollection : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityMultipleChildModelCollectionGenerated
	{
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
	public partial class AllAttributesEntityMultipleChildModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityMultipleChildModelValueNodeCollectionValueNodeGenerated
	{
	}
#pragma warning restore 1591

#pragma warning disable 1591
    [Serializable]
	public partial class AllAttributesEntityMultipleChildModelValidator : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityMultipleChildModelValidatorGenerated
	{
	}
#pragma warning restore 1591
}
