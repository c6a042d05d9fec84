namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [System.Serializable()]
    public partial class MVCViewWallTestsModelValidator : Generated.MVCViewWallTestsModelValidatorGenerated
    {
		// Start of user code additional contructors (locale=default)
		
		// End of user code
		
		// Start of user code additional members (locale=default)
		
		// End of user code
	}
}
