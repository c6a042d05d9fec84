/*
 * Looks up the main form and the tree and tree-actions fieldsets in ViewData during page
 * initialization, and keeps them in typed fields for the view.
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
	public abstract class FlatTreeInfiniteScrollTestsViewGenerated: MVCCommonViewPage<FlatTreeInfiniteScrollTestsModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsTreeAreaActions;
		protected MVCViewFieldSet _frmMainFormFdsTreeArea;




		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Virtual, so a subclass override replaces these lookups unless it calls base; an entry of
		/// the wrong type throws on its cast.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			_frmMainFormFdsTreeAreaActions = ((MVCViewFieldSet)(ViewData["fdsTreeAreaActions"]));
			_frmMainFormFdsTreeArea = ((MVCViewFieldSet)(ViewData["fdsTreeArea"]));
		}
	}
}
