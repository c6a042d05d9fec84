/*
 * Exposes the main form and table of a page for an ElementsTriggersTestsModel as protected fields,
 * read from ViewData under their element names when the page initialises. The concrete view adds
 * nothing to the abstract generated base.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class ElementsTriggersTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// This method is virtual, so a subclass may override it, but an override that skips the
        /// base call leaves both fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // The key is tblMainForm, not the field name.
            this._frmMainFormTblMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainForm"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class ElementsTriggersTestsView : AlraBex.Mvc.Test.Views.Generated.ElementsTriggersTestsViewGenerated {
    }
}
