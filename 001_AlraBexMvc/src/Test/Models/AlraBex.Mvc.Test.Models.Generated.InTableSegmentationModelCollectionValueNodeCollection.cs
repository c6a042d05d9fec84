using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection of value nodes over the ITestEntityModel interface, built on the model collection
	/// base.
	/// </summary>
	[Serializable]
	public class ITestEntityModelValueNodeCollection : MVCModelValueNodeCollectionBase<ITestEntityModelValueNode, ITestEntityModel>
	{
	}
}
