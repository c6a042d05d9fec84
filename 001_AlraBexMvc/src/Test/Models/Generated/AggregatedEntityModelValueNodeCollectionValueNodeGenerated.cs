/*
 * Generated base for the collection node of AggregatedEntityModelValueNode items; it declares no
 * members over MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class AggregatedEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AggregatedEntityModelValueNode, AggregatedEntityModel>
	{
	}
}
