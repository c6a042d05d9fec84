/*
 * Sets up the ActionsSample page's form and two tables for derived views to use. After the base
 * `OnInit` runs, `InitControls` reads each element from `ViewData` by key and casts it to the
 * field's type. The fields are therefore filled only once initialisation has run.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.Test.Views.Generated
{
    using AlraBex.Mvc.Test.Models;

    /// <summary>
	/// Represents ActionsSample view class. This class is auto generated and should not be modified.
	/// </summary>
	public abstract class ActionsSampleViewGenerated: MVCCommonViewPage<ActionsSampleModel>
	{		
		#region Controls

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblElements;
        protected MVCViewTable _frmMainFormTblButtons;


		#endregion

        #region Constructors

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The controls are read after base initialisation so that `ViewData` is available.
            InitControls();
        }
        #endregion

        #region PreInit

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The field's name does not match its key; it is read from the `tblElements` entry,
            // and each cast throws `InvalidCastException` if the entry holds another type.
            _frmMainFormTblElements = (MVCViewTable)ViewData["tblElements"];
            _frmMainFormTblButtons = (MVCViewTable)ViewData["tblButtons"];
        }

        #endregion
	}
}
