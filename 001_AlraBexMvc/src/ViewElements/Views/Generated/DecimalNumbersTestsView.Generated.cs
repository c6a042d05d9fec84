/*
 * Binds the main form, three fieldsets and a buttons div from ViewData to typed fields when the
 * page initializes, so view code can use them without casting.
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
	public abstract class DecimalNumbersTestsViewGenerated: MVCCommonViewPage<DecimalNumbersTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsSettingsArea;
		protected MVCViewFieldSet _frmMainFormFdsFENumbersArea;
		protected MVCViewFieldSet _frmMainFormFdsOperationsArea;
		protected MVCViewDiv _frmMainFormDivButtonsRow;








		/// <summary>
		/// Runs the base initialization first, then fills the fields; until this runs, every
		/// control field is null.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			// Keys are the bare element names, not the field names: _frmMainFormFdsSettingsArea
			// comes from "fdsSettingsArea". A null entry leaves a field null, and an entry of
			// another type throws InvalidCastException.
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsSettingsArea = ((MVCViewFieldSet)(ViewData["fdsSettingsArea"]));
			_frmMainFormFdsFENumbersArea = ((MVCViewFieldSet)(ViewData["fdsFENumbersArea"]));
			_frmMainFormFdsOperationsArea = ((MVCViewFieldSet)(ViewData["fdsOperationsArea"]));
			_frmMainFormDivButtonsRow = ((MVCViewDiv)(ViewData["divButtonsRow"]));
		}
	}
}
