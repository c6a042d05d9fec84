using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Model definition for entity AutoRefreshSample.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public partial class AutoRefreshSampleModel : AlraBex.Mvc.Test.Models.Generated.AutoRefreshSampleModelGenerated
	{
		/// <summary>
		/// Forwards both nullable start values unchanged; null means the generated defaults apply.
		/// </summary>
		public AutoRefreshSampleModel(AutoRefreshSampleInitActionEnum? initAction, AutoRefreshSamplePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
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
	public partial class AutoRefreshSampleModelValueNode : AlraBex.Mvc.Test.Models.Generated.AutoRefreshSampleModelValueNodeGenerated
	{
		
		/// <summary>
		/// Parameterless form so the wrapper can exist before a model is assigned.
		/// </summary>
		public AutoRefreshSampleModelValueNode()
		{
			
		}
		/// <summary>
		/// Stores the given view model as the wrapped value via the base class.
		/// </summary>
		public AutoRefreshSampleModelValueNode(AutoRefreshSampleModel value)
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
	public partial class AutoRefreshSampleModelCollection : AlraBex.Mvc.Test.Models.Generated.AutoRefreshSampleModelCollectionGenerated
	{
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
	public partial class AutoRefreshSampleModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AutoRefreshSampleModelValueNodeCollectionValueNodeGenerated
	{
	}
#pragma warning restore 1591

#pragma warning disable 1591
    [Serializable]
	public partial class AutoRefreshSampleModelValidator : AlraBex.Mvc.Test.Models.Generated.AutoRefreshSampleModelValidatorGenerated
	{
	}
#pragma warning restore 1591
}
