using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Validator for InTableSegmentation models. It adds no rules of its own.
	/// </summary>
	[Serializable]
	public class InTableSegmentationModelValidator : AlraBex.Mvc.Test.Models.Generated.InTableSegmentationModelValidatorGenerated
	{
	}
}
