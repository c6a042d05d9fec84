/*
 * A concrete form of the abstract MarriageListModelCollectionGenerated, so it is simply a NodeBase
 * over MarriageListModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class MarriageListModelCollection : AlraBex.Mvc.Test.Models.Generated.MarriageListModelCollectionGenerated
	{
	}
}
