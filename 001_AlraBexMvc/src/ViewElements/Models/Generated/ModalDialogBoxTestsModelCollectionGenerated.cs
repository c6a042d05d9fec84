/*
 * Abstract serializable base deriving from NodeBase over ModalDialogBoxTestsModel, with only a
 * protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class ModalDialogBoxTestsModelCollectionGenerated : NodeBase<ModalDialogBoxTestsModel>
	{
		protected ModalDialogBoxTestsModelCollectionGenerated()
		{
		}
	}
}
