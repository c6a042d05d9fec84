/*
 * An abstract, serializable base for collections of MarriageListModelValueNode items; all of its
 * behavior comes from MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class MarriageListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarriageListModelValueNode, MarriageListModel>
	{
	}
}
