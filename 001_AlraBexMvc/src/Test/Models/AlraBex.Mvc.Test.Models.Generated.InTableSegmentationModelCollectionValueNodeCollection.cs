/*
 * A serializable collection of ITestEntityModelValueNode items that hold ITestEntityModel values;
 * it takes all of its behavior from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class ITestEntityModelValueNodeCollection : MVCModelValueNodeCollectionBase<ITestEntityModelValueNode, ITestEntityModel>
	{
	}
}
