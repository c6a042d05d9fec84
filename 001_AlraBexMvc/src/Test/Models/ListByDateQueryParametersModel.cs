using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Query parameter model for listing by date. All of its fields come from the generated base.
	/// </summary>
	[Serializable]
	public class ListByDateQueryParametersModel : AlraBex.Mvc.Test.Models.Generated.ListByDateQueryParametersModelGenerated
	{
	}
}
