/*
 * Base view page for the test model that, during OnInit, fetches the main form and its table from
 * ViewData into protected fields for subclasses.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlraBex.Mvc.ModelTests.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;

namespace AlraBex.Mvc.ModelTests.Views.Generated
{
    public abstract class SimpleGen2EntityTestsViewGenerated : MVCCommonViewPage<SimpleGen2EntityTestsModel>
    {
        #region Controls

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainForm;

        #endregion Controls

        #region Page_Events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            // A stored entry of another type makes the cast throw, and the table field reads the
            // plain tblMainForm key.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblMainForm = (MVCViewTable)this.ViewData["tblMainForm"];
        }

        #endregion
    }
}
