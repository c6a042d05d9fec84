/*
 * Abstract view base for the load-test page. After the standard init, InitControls casts the main
 * form and its table out of ViewData into protected fields for derived views. A missing ViewData
 * entry leaves its field null, and an entry of another type throws InvalidCastException.
 */
namespace AlraBex.Mvc.LoadTests.Views.Generated
{
    using AlraBex.Mvc.LoadTests.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;


    public abstract class LoadTestsViewGenerated : MVCCommonViewPage<LoadTestsModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainForm;

        /// <summary>
        /// Raises the init event and ads other components.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }

        /// <summary>
        /// Initializes components.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblMainForm = (MVCViewTable)this.ViewData["tblMainForm"];
        }
    }
}
