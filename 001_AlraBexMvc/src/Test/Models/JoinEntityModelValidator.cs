/*
 * The concrete validator that the JoinEntityModelGenerated constructor creates; the OnValidate it
 * inherits returns true for any model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelValidatorGenerated
	{
	}
}
