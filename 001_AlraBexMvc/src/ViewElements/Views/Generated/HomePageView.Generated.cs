/*
 * On init, fetches the main form and the view-elements package fieldset from ViewData and casts
 * them to their element types.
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
	public abstract class HomePageViewGenerated: MVCCommonViewPage<HomePageModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsViewElementsPackageArea;




		/// <summary>
		/// Calls the base first and only then reads ViewData; until then both fields are null.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsViewElementsPackageArea = ((MVCViewFieldSet)(ViewData["fdsViewElementsPackageArea"]));
		}
	}
}
