using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Value node over the ITestEntityModel interface, built empty or over a value.
	/// </summary>
	[Serializable]
	public class ITestEntityModelValueNode : MVCModelValueNodeBase<ITestEntityModel>
	{
		public ITestEntityModelValueNode()
		{
		}

		public ITestEntityModelValueNode(ITestEntityModel value) : base(value)
		{

		}
	}
}
