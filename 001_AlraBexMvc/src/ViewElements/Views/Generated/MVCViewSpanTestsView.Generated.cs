/*
 * Reads the main form and the BindedSpan and PartialBindedSpan fieldsets out of ViewData into
 * typed fields when the page initializes.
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
	public abstract class MVCViewSpanTestsViewGenerated: MVCCommonViewPage<MVCViewSpanTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsBindedSpanArea;
		protected MVCViewFieldSet _frmMainFormFdsPartialBindedSpanArea;




		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Each lookup is an explicit cast: an entry of another type throws InvalidCastException,
		/// and a null entry yields a null field.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsBindedSpanArea = ((MVCViewFieldSet)(ViewData["fdsBindedSpanArea"]));
			_frmMainFormFdsPartialBindedSpanArea = ((MVCViewFieldSet)(ViewData["fdsPartialBindedSpanArea"]));
		}
	}
}
