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
