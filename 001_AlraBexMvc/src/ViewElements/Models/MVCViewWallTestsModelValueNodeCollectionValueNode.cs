using System;

namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [Serializable()]
    public partial class MVCViewWallTestsModelValueNodeCollectionValueNode : Generated.MVCViewWallTestsModelValueNodeCollectionValueNodeGenerated
    {
		// Start of user code additional constructors (locale=default)
		
		// End of user code

		// Start of user code additional members (locale=default)

		// End of user code
	}
}
