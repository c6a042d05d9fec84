using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RuleProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bridge;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Canvas;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Badges;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OrganizationChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DragAndDrop;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DragAndDropListing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FileUploader;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wall;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AutomatedForm;
using Fenlalio.Translator.Libraries.Mvc;

// Resharper disable CheckNamespace

namespace AlraBex.Mvc.ViewElements.Views.Generated
{
	/// <summary>
	/// Base page for the data-sheet widget test view; it takes its form, field sets and buttons div
	/// from ViewData when the page initialises.
	/// </summary>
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
			// Base initialisation runs first, so ViewData is read only after the base page has
			// finished its own setup.
			base.OnInit(e);
			this.InitControls();
		}
		
		protected virtual void InitControls()
		{
			// The keys must match the names the controller stores in ViewData; a missing key
			// leaves the field null, and a value of the wrong type makes the cast throw.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormFdsChapterWidgetArea = (MVCViewFieldSet)ViewData["fdsChapterWidgetArea"];
			_frmMainFormFdsCommentWidgetArea = (MVCViewFieldSet)ViewData["fdsCommentWidgetArea"];
			_frmMainFormDivButtonsArea = (MVCViewDiv)ViewData["divButtonsArea"];
		}

	}
}
