/*
 * Exposes the main form and main table of a page for a ViewModelTestsModel as protected fields,
 * taken from ViewData by element name. OnInit fills them once the base initialisation is done, and
 * the concrete view is an empty subclass.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class ViewModelTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.ViewModelTestsModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// This method is virtual, so a subclass that overrides it must call it or assign both
        /// fields itself.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // The key is tblMainForm, not the prefixed field name.
            this._frmMainFormTblMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainForm"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class ViewModelTestsView : AlraBex.Mvc.Test.Views.Generated.ViewModelTestsViewGenerated {
    }
}
