/*
 * A concrete form of the abstract
 * ListByDateQueryParametersModelValueNodeCollectionValueNodeGenerated collection, with nothing
 * added to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class ListByDateQueryParametersModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ListByDateQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
