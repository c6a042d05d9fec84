using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    	
	/// <summary>
	/// Represents collection of WifeModel model items.
	/// </summary>
	[Serializable]
	public abstract class WifeModelCollectionGenerated : NodeBase<WifeModel>
	{
		/// <summary>
		/// Protected, so only the derived collection can be created.
		/// </summary>
		protected WifeModelCollectionGenerated()
		{
		}
	}
}
