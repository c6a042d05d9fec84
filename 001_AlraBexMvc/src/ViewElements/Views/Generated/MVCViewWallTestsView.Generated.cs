/*
 * Pulls the main form and the wall fieldset from ViewData into typed fields during page
 * initialization.
 */
using System;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Views.Generated
{
	public abstract class MVCViewWallTestsViewGenerated: MVCCommonViewPage<MVCViewWallTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsWallArea;




		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			// Read from key "fdsWallArea"; whatever fills ViewData must store the fieldset under
			// that exact key.
			_frmMainFormFdsWallArea = ((MVCViewFieldSet)(ViewData["fdsWallArea"]));
		}
	}
}
