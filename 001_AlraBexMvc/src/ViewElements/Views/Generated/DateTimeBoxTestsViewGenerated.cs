/*
 * Abstract view page typed on DateTimeBoxTestsModel that copies four view elements from ViewData
 * into protected fields. This happens during OnInit, after the base OnInit.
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
			base.OnInit(e);
			this.InitControls();
		}
		
		/// <summary>
		/// Virtual, so a subclass can override it to look up more elements, calling base to keep
		/// these four.
		/// </summary>
		protected virtual void InitControls()
		{
			// A missing key leaves the field null, and an entry of another type makes the cast
			// throw.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormFdsBEFormatArea = (MVCViewFieldSet)ViewData["fdsBEFormatArea"];
			_fdsReadonlyArea = (MVCViewFieldSet)ViewData["fdsReadonlyArea"];
			_frmMainFormDivButtonsRow = (MVCViewDiv)ViewData["divButtonsRow"];
		}

	}
}
