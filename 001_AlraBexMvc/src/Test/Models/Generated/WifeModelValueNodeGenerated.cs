using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    	/// <summary>
	/// Represent MVC model value for WifeModel model class. This class is auto generated and should not been changed. But you are able to override methods marked as virtual in WifeModelValueNode class.
	/// </summary>
	[Serializable]
	public abstract class WifeModelValueNodeGenerated : MVCEntityModelValueNodeBase<WifeModel>
	{
		/// <summary>
		/// Creates a value node with no model; callers assign Value later.
		/// </summary>
		public WifeModelValueNodeGenerated()
		{
		}
		
		public WifeModelValueNodeGenerated(WifeModel value)
			: base(value)
		{
		}
	}
}
