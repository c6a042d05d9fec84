/*
 * Abstract view page typed on DataSheetWidgetTestsModel that exposes prebuilt view elements to
 * subclasses. In OnInit, after the base OnInit, InitControls copies four elements from ViewData
 * into protected fields. The keys are shorter than the field names, which add the form prefix.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

// Resharper disable CheckNamespace

namespace AlraBex.Mvc.ViewElements.Views.Generated
{
	public abstract class DataSheetWidgetTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.ViewElements.Models.DataSheetWidgetTestsModel>	
	{
		#region Controls
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsChapterWidgetArea;
		protected MVCViewFieldSet _frmMainFormFdsCommentWidgetArea;
		protected MVCViewDiv _frmMainFormDivButtonsArea;
		#endregion
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// Runs after the base OnInit, so the fields are set before later page stages use them.
			this.InitControls();
		}
		
		protected virtual void InitControls()
		{
			// A missing key leaves the field null, and an entry of another type makes the cast
			// throw.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormFdsChapterWidgetArea = (MVCViewFieldSet)ViewData["fdsChapterWidgetArea"];
			_frmMainFormFdsCommentWidgetArea = (MVCViewFieldSet)ViewData["fdsCommentWidgetArea"];
			_frmMainFormDivButtonsArea = (MVCViewDiv)ViewData["divButtonsArea"];
		}

	}
}
