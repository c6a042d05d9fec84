/*
 * A concrete, serializable form of the abstract JoinQueryInjectionModelValueNode collection, with
 * nothing added to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinQueryInjectionModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.JoinQueryInjectionModelValueNodeCollectionValueNodeGenerated
	{
	}
}
