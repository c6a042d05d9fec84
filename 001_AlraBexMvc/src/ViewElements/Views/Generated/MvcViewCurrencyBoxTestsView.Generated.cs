/*
 * Takes the main form, the settings and FE numbers fieldsets and the buttons div from ViewData at
 * init, and stores them as typed fields.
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
	public abstract class MvcViewCurrencyBoxTestsViewGenerated: MVCCommonViewPage<MvcViewCurrencyBoxTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsSettingsArea;
		protected MVCViewFieldSet _frmMainFormFdsFENumbersArea;
		/// <summary>
		/// The key names match those of DecimalNumbersTestsViewGenerated, except that no operations
		/// fieldset is read.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivButtonsRow;







		/// <summary>
		/// Base initialization runs first, then the lookups.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsSettingsArea = ((MVCViewFieldSet)(ViewData["fdsSettingsArea"]));
			_frmMainFormFdsFENumbersArea = ((MVCViewFieldSet)(ViewData["fdsFENumbersArea"]));
			_frmMainFormDivButtonsRow = ((MVCViewDiv)(ViewData["divButtonsRow"]));
		}
	}
}
