using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// This is a manual model for the purpose of testing joins
	/// </summary>
	[Serializable]
	public class JoinEntityModel : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelGenerated
	{
	}
}
