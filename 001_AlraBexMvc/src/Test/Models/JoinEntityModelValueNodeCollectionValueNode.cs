/*
 * A concrete, serializable form of the abstract JoinEntityModelValueNode collection, with nothing
 * added to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
}
