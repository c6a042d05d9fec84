/*
 * An abstract validator for MarriageListModel. OnValidate checks none of the church name or
 * marriage id nodes and returns true for any node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class MarriageListModelValidatorGenerated : NodeValidator<MarriageListModel>
	{

		protected override bool OnValidate(MarriageListModel node)
		{
			bool invalidated = true;
			return invalidated;
		}
	}
}
