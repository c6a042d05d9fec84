/*
 * Fetches the main form, four number fieldsets and a buttons div from ViewData as the page
 * initializes, so view code works with typed controls.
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
	public abstract class NumericBoxTestsViewGenerated: MVCCommonViewPage<NumericBoxTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsIntNumbersArea;
		protected MVCViewFieldSet _frmMainFormFdsFloatNumbersArea;
		protected MVCViewFieldSet _frmMainFormFdsMinMaxNumbersArea;
		protected MVCViewFieldSet _frmMainFormFdsEnabledReadonlyArea;
		protected MVCViewDiv _frmMainFormDivButtonsRow;








		/// <summary>
		/// Runs base.OnInit before InitControls; any code that reads these fields earlier gets
		/// null.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			// Each field name is the form prefix plus its key: "fdsMinMaxNumbersArea" fills
			// _frmMainFormFdsMinMaxNumbersArea. An entry of the wrong type throws on its cast and
			// stops the later lookups.
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsIntNumbersArea = ((MVCViewFieldSet)(ViewData["fdsIntNumbersArea"]));
			_frmMainFormFdsFloatNumbersArea = ((MVCViewFieldSet)(ViewData["fdsFloatNumbersArea"]));
			_frmMainFormFdsMinMaxNumbersArea = ((MVCViewFieldSet)(ViewData["fdsMinMaxNumbersArea"]));
			_frmMainFormFdsEnabledReadonlyArea = ((MVCViewFieldSet)(ViewData["fdsEnabledReadonlyArea"]));
			_frmMainFormDivButtonsRow = ((MVCViewDiv)(ViewData["divButtonsRow"]));
		}
	}
}
