using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [Serializable()]
    public partial class MVCViewSpanTestsModel : Generated.MVCViewSpanTestsModelGenerated
    {
		/// <summary>
		/// Passes the nullable action and perspective through unchanged, so null still means the
		/// defaults.
		/// </summary>
		public MVCViewSpanTestsModel(MVCViewSpanTestsInitActionEnum? initAction, MVCViewSpanTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
		
		// Start of user code additional constructors (locale=default)
		
		// End of user code
		
		// Start of user code additional members (locale=default)
        public StringValueNode Bolachas { get; set; }
		// End of user code
    }
}
