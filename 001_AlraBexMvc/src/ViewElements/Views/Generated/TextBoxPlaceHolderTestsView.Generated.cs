/*
 * On init, reads the main form, three text-box fieldsets and a buttons div out of ViewData and
 * keeps them as typed fields for the view.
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
	public abstract class TextBoxPlaceHolderTestsViewGenerated: MVCCommonViewPage<TextBoxPlaceHolderTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsBindedTextBoxesArea;
		protected MVCViewFieldSet _frmMainFormFdsViewModelBoxesArea;
		protected MVCViewFieldSet _frmMainFormFdsBindedReadOnlyBoxesArea;
		/// <summary>
		/// This page's buttons div uses key "divButtonsArea", not the "divButtonsRow" that the
		/// number test views use.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivButtonsArea;







		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// A null entry gives a null field; an entry of another type throws InvalidCastException.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsBindedTextBoxesArea = ((MVCViewFieldSet)(ViewData["fdsBindedTextBoxesArea"]));
			_frmMainFormFdsViewModelBoxesArea = ((MVCViewFieldSet)(ViewData["fdsViewModelBoxesArea"]));
			_frmMainFormFdsBindedReadOnlyBoxesArea = ((MVCViewFieldSet)(ViewData["fdsBindedReadOnlyBoxesArea"]));
			_frmMainFormDivButtonsArea = ((MVCViewDiv)(ViewData["divButtonsArea"]));
		}
	}
}
