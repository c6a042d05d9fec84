/*
 * Exposes the main form, an include and the main table of a page for a SingleIncludeTestModel as
 * protected fields, read from ViewData under their element names. OnInit fills them after the base
 * initialisation, and the concrete view adds nothing.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class SingleIncludeTestViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.SingleIncludeTestModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// This field is declared as the IMVCViewInclude interface rather than a concrete element
        /// class, so the cast accepts any implementation.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude _frmMainFormIncInclude1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// An override that does not call this method leaves all three fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // This line reads incInclude1, and an entry of another type throws
            // InvalidCastException.
            this._frmMainFormIncInclude1 = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude)(this.ViewData["incInclude1"]));
            this._frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class SingleIncludeTestView : AlraBex.Mvc.Test.Views.Generated.SingleIncludeTestViewGenerated {
    }
}
