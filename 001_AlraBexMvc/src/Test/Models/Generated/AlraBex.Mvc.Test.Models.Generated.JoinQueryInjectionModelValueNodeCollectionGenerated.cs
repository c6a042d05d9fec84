/*
 * An abstract, serializable base for collections of ListByDateQueryParametersModelValueNode items.
 * It adds no members, so everything it does comes from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class ListByDateQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ListByDateQueryParametersModelValueNode, ListByDateQueryParametersModel>
	{
	}
}
