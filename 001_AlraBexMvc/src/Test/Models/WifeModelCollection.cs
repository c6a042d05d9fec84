using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
    	/// <summary>
	/// Represents collection of WifeModel model items.
	/// </summary>
	[Serializable]
	public class WifeModelCollection : Generated.WifeModelCollectionGenerated
	{
		/// <summary>
		/// Empty collection; items are added through the NodeBase API.
		/// </summary>
		public WifeModelCollection(): base() { }
	}
}
