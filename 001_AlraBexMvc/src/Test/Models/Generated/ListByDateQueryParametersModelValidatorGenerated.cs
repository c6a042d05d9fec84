/*
 * An abstract validator for ListByDateQueryParametersModel. OnValidate checks none of the five
 * parameters, including the start and end indexes, and returns true for any model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class ListByDateQueryParametersModelValidatorGenerated : NodeValidator<ListByDateQueryParametersModel>
	{

		protected override bool OnValidate(ListByDateQueryParametersModel node)
		{
			bool invalidated = true;
			return invalidated;
		}
	}
}
