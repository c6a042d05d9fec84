using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlraBex.Mvc.ActionsTests.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;

//This file is generated automatically. DO NOT EDIT!!! 
//Enum value changes must be done directly in the xml!

namespace AlraBex.Mvc.ActionsTests.Views.Generated
{
	/// <summary>
	/// View class PostActionTestsView
	/// </summary>
	public abstract class PostActionTestsViewGenerated : MVCCommonViewPage<PostActionTestsModel>
	{
		#region Protected element prepared vars
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _frmMainFormFdsPostElementsFieldSet;
		#endregion

		#region Methods
		// -- Init Controls -- //
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}
		
		protected virtual void InitControls()
		{
           _frmMainForm = (MVCViewForm)(base.ViewData["frmMainForm"]);
           _frmMainFormFdsPostElementsFieldSet = (MVCViewFieldSet)(base.ViewData["fdsPostElementsFieldSet"]);
		}
		#endregion
	}
}//Generated namespace AlraBex.Mvc.ActionsTests.Views.Generated
