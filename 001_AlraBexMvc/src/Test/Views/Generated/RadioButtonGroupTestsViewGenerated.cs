/*
 * Exposes the main form and main table of a page for a RadioButtonGroupTestsModel as protected
 * fields, copied from ViewData by element name when the page initialises. The concrete view is an
 * empty subclass of the abstract generated base.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class RadioButtonGroupTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.RadioButtonGroupTestsModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;

        /// <summary>
        /// OnInit calls base.OnInit first and then InitControls, so the fields are usable from the
        /// end of OnInit onward and are null before it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._frmMainFormTblMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainForm"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class RadioButtonGroupTestsView : AlraBex.Mvc.Test.Views.Generated.RadioButtonGroupTestsViewGenerated {
    }
}
