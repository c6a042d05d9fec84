/*
 * Serializable concrete node collection with no members of its own, forwarding construction to its
 * generated base.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class ModalDialogBoxTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.ModalDialogBoxTestsModelValueNodeCollectionValueNodeGenerated
	{
		public ModalDialogBoxTestsModelValueNodeCollectionValueNode()
			: base()
		{
		}

	}
}
