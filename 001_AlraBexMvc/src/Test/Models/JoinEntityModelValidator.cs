using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Validator for JoinEntityModel. It inherits the generated rule, which accepts every model.
	/// </summary>
	[Serializable]
	public class JoinEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelValidatorGenerated
	{
	}
}
