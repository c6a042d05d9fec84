/*
 * Serializable concrete value node for ModalDialogBoxTestsModel. One constructor leaves the node
 * empty, and the other passes a given model to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class ModalDialogBoxTestsModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.ModalDialogBoxTestsModelValueNodeGenerated
	{
		public ModalDialogBoxTestsModelValueNode()
		{
		}

		public ModalDialogBoxTestsModelValueNode(ModalDialogBoxTestsModel value)
			: base(value)
		{
		}
	}
}
