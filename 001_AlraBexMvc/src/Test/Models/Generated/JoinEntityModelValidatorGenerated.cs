/*
 * An abstract validator for JoinEntityModel. Its OnValidate override reads no field of the node
 * and returns true for any input, including null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class JoinEntityModelValidatorGenerated : NodeValidator<JoinEntityModel>
	{

		protected override bool OnValidate(JoinEntityModel node)
		{
			bool invalidated = true;
			return invalidated;
		}
	}
}
