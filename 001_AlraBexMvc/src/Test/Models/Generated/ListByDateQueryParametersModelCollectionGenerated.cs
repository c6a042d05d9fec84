/*
 * An abstract, serializable base for the ListByDateQueryParametersModel collection; it adds
 * nothing to NodeBase over that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class ListByDateQueryParametersModelCollectionGenerated : NodeBase<ListByDateQueryParametersModel>
	{
	}
}
