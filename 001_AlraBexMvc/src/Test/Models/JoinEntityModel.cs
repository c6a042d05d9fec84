using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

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
