using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Entity model used for join queries. All of its fields come from the generated base.
	/// </summary>
	[Serializable]
	public class JoinQueryInjectionModel : AlraBex.Mvc.Test.Models.Generated.JoinQueryInjectionModelGenerated
	{
	}
}
