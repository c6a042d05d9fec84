/*
 * The concrete form of ListByDateQueryParametersModelGenerated; the five parameter nodes, the
 * dirty check and the validator are all inherited unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class ListByDateQueryParametersModel : AlraBex.Mvc.Test.Models.Generated.ListByDateQueryParametersModelGenerated
	{
	}
}
