using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;
using Vortal.CommonLibrary.MvcLib.Constraints;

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
