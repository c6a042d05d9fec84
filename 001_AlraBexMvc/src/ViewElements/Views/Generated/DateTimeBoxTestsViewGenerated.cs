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
	/// Base page for the date-time box test view, wiring the form, two field sets and the buttons
	/// row from ViewData.
	/// </summary>
	public abstract class DateTimeBoxTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>	
	{
		#region Controls
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsBEFormatArea;
		protected MVCViewFieldSet _fdsReadonlyArea;
		protected MVCViewDiv _frmMainFormDivButtonsRow;
		#endregion
		
		protected override void OnInit(EventArgs e)
		{
			// Base initialisation runs before the controls are read, as in the other generated
			// pages.
			base.OnInit(e);
			this.InitControls();
		}
		
		protected virtual void InitControls()
		{
			// The casts throw if a ViewData entry holds another type; keys with no entry simply
			// leave their fields null.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormFdsBEFormatArea = (MVCViewFieldSet)ViewData["fdsBEFormatArea"];
			_fdsReadonlyArea = (MVCViewFieldSet)ViewData["fdsReadonlyArea"];
			_frmMainFormDivButtonsRow = (MVCViewDiv)ViewData["divButtonsRow"];
		}

	}
}
