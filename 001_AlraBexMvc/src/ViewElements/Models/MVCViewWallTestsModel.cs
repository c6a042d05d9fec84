using System;

namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [Serializable()]
    public partial class MVCViewWallTestsModel : Generated.MVCViewWallTestsModelGenerated
    {
		/// <summary>
		/// Passes both nullable values through unchanged, so null still selects Index and Default.
		/// </summary>
		public MVCViewWallTestsModel(MVCViewWallTestsInitActionEnum? initAction, MVCViewWallTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
		
		// Start of user code additional constructors (locale=default)
		
		// End of user code
		
		// Start of user code additional members (locale=default)

		// End of user code
	}
}
