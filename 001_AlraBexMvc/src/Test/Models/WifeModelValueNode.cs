using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
    	/// <summary>
	/// Represent MVC model value for WifeModel model class. 
	/// </summary>
	[Serializable]
	public class WifeModelValueNode : Generated.WifeModelValueNodeGenerated
	{
		/// <summary>
		/// Empty node; Value is assigned later.
		/// </summary>
		public WifeModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps an existing model as this node's value.
		/// </summary>
		public WifeModelValueNode(WifeModel value)
			: base(value)
		{
		}
	}
}
