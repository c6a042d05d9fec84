using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Value node over the ITestEntityModel interface. Only a constructor that takes a value is
	/// provided.
	/// </summary>
	[Serializable]
	public class ITestEntityModelValueNode : MVCModelValueNodeBase<ITestEntityModel>
	{
		public ITestEntityModelValueNode(ITestEntityModel value) : base(value)
		{

		}
	}
}
