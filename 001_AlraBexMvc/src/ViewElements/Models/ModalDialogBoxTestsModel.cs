/*
 * Serializable concrete model whose constructor hands the nullable init action and perspective to
 * the generated base. That base builds the eight child value nodes and attaches the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class ModalDialogBoxTestsModel : AlraBex.Mvc.ViewElements.Models.Generated.ModalDialogBoxTestsModelGenerated
	{
		public ModalDialogBoxTestsModel(ModalDialogBoxTestsInitActionEnum? initAction, ModalDialogBoxTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
