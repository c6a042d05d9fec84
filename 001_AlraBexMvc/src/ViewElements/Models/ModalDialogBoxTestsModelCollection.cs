/*
 * Serializable concrete collection class that adds nothing and only forwards construction to its
 * generated base.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class ModalDialogBoxTestsModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.ModalDialogBoxTestsModelCollectionGenerated
	{
		public ModalDialogBoxTestsModelCollection() : base()
		{
		}

	}
}
