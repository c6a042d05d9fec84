namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using Generated = AlraBex.Mvc.ViewElements.Models.Generated;

    [System.Serializable()]
    public partial class MVCViewSpanTestsModelValidator : Generated.MVCViewSpanTestsModelValidatorGenerated
    {
		// Start of user code additional contructors (locale=default)
		
		// End of user code
		
		// Start of user code additional members (locale=default)
		
		// End of user code
	}
}
