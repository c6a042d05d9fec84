/*
 * Abstract validator base for ModalDialogBoxTestsModel. OnValidate performs no checks and always
 * returns true, so validation never fails here.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class ModalDialogBoxTestsModelValidatorGenerated : NodeValidator<ModalDialogBoxTestsModel>
	{
		protected override bool OnValidate(ModalDialogBoxTestsModel node)
		{
			var result = true;
			
									return result;
		}
	}
}
