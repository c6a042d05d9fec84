/*
 * Abstract value node base typed on ModalDialogBoxTestsModel. The parameterless constructor leaves
 * the node empty, and the other constructor hands the given model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class ModalDialogBoxTestsModelValueNodeGenerated : MVCModelValueNodeBase<ModalDialogBoxTestsModel>
	{
		public ModalDialogBoxTestsModelValueNodeGenerated() : base()
		{
		}
		
		public ModalDialogBoxTestsModelValueNodeGenerated(ModalDialogBoxTestsModel value) : base(value)
		{
		}
	}
}
