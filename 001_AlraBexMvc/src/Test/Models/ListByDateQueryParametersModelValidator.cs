using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Validator for the parameter model. It inherits the generated rule, which accepts every
	/// model.
	/// </summary>
	[Serializable]
	public class ListByDateQueryParametersModelValidator : AlraBex.Mvc.Test.Models.Generated.ListByDateQueryParametersModelValidatorGenerated
	{
	}
}
