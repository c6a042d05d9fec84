using System;

namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [Serializable()]
    public partial class MVCViewWallTestsModelCollection : Generated.MVCViewWallTestsModelCollectionGenerated
    {
		// Start of user code additional constructors (locale=default)
		
		// End of user code

		// Start of user code additional members (locale=default)

		// End of user code
	}
}
