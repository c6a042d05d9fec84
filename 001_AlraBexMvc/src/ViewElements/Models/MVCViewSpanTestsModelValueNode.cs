using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [Serializable()]
    public partial class MVCViewSpanTestsModelValueNode : Generated.MVCViewSpanTestsModelValueNodeGenerated
    {
		/// <summary>
		/// Creates an empty wrapper, for use where a value node must exist before its model does.
		/// </summary>
		public MVCViewSpanTestsModelValueNode():base(){}

		/// <summary>
		/// Wraps an existing model; the base constructor takes the value as given.
		/// </summary>
		public MVCViewSpanTestsModelValueNode(MVCViewSpanTestsModel value):base(value){}
		
		// Start of user code additional constructors (locale=default)
	
		// End of user code

		// Start of user code additional members (locale=default)

		// End of user code
	}
}
