using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// AggregatedEntityModel validator implementation.
	/// </summary>
	[Serializable]
	public abstract class AggregatedEntityModelValidatorGenerated : NodeValidator<AggregatedEntityModel>
	{
		/// <summary>
		/// Executes validation logic for given node.
		/// </summary>
		protected override bool OnValidate(AggregatedEntityModel node)
		{
			// No rules are generated, so every entity passes validation.
			bool isValid = true;
			
			return isValid;
		}
    }
}
