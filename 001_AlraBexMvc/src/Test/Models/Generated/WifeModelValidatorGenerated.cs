using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    	/// <summary>
	/// Custom validator for WifeModel. This class is auto generated and should not been changed. But you are able to override methods marked as virtual in WifeModelValidator class.
	/// </summary>
	[Serializable]
	public abstract class WifeModelValidatorGenerated : NodeValidator<WifeModel>
	{
		protected override bool OnValidate(WifeModel node)
		{
		    bool result = true;
		    // No custom rules yet; validation always passes.
		    return result;
		}
	}
}
