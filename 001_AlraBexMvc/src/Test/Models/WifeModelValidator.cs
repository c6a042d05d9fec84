using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
    	/// <summary>
	/// Custom validator for WifeModel. If validation logic need to be changed, rather than changing generated file, please add this
	/// class (WifeModelValidator) into Models folder.
	/// </summary>
	[Serializable]
	public class WifeModelValidator : Generated.WifeModelValidatorGenerated
	{
	}
}
