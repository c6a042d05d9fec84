/*
 * A serializable collection of ListByDateOrderParamValueNode items whose values are nullable
 * ListByDateOrderParamDataContract, with all behavior coming from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class ListByDateOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ListByDateOrderParamValueNode, ListByDateOrderParamDataContract?>
	{
	}
}
