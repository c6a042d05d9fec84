/*
 * Stores the main form and its table from ViewData in typed fields on init.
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
	public abstract class TextAreaTestsViewGenerated: MVCCommonViewPage<TextAreaTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainForm;




		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// To add lookups, override this and call base to keep these two; both casts throw if an
		/// entry has another type.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormTblMainForm = ((MVCViewTable)(ViewData["tblMainForm"]));
		}
	}
}
