/*
 * Abstract generated base over MVCModelValueNodeCollectionBase that pairs
 * ModalDialogBoxTestsModelValueNode items with ModalDialogBoxTestsModel values and declares
 * nothing beyond a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class ModalDialogBoxTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ModalDialogBoxTestsModelValueNode, ModalDialogBoxTestsModel>
	{
		protected ModalDialogBoxTestsModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
