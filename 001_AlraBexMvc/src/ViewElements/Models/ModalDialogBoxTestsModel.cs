using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcBase;

namespace AlraBex.Mvc.ViewElements.Models
{
	/// <summary>
	/// Partial dialog model; children, defaults and validator come from the generated base.
	/// </summary>
	[Serializable]
	public class ModalDialogBoxTestsModel : AlraBex.Mvc.ViewElements.Models.Generated.ModalDialogBoxTestsModelGenerated
	{
		/// <summary>
		/// Passes both nullable arguments through unchanged.
		/// </summary>
		public ModalDialogBoxTestsModel(ModalDialogBoxTestsInitActionEnum? initAction, ModalDialogBoxTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
