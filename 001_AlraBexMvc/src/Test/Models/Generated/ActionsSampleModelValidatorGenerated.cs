using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// ActionsSampleModel validator implementation.
	/// </summary>
	[Serializable]
	public abstract class ActionsSampleModelValidatorGenerated : NodeValidator<ActionsSampleModel>
	{
		/// <summary>
		/// Executes validation logic for given node.
		/// </summary>
		protected override bool OnValidate(ActionsSampleModel node)
		{
			// No rules are generated, so every node passes validation.
			bool isValid = true;
			
			return isValid;
		}
    }
}
