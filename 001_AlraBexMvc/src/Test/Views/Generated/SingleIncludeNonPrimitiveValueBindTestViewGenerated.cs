/*
 * Gives a page for a SingleIncludeNonPrimitiveValueBindTestModel typed access to its main form, an
 * include and a main table, all read from ViewData. During OnInit the abstract generated base
 * casts each entry and stores it in a protected field, and the concrete class below is empty.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class SingleIncludeNonPrimitiveValueBindTestViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.SingleIncludeNonPrimitiveValueBindTestModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// This field is typed as the IMVCViewInclude interface, so any object that implements it
        /// passes the cast.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude _frmMainFormIncInclude2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// The fields are null until base.OnInit has returned.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // The key is incInclude2, and like the table key it omits the frmMainForm prefix.
            this._frmMainFormIncInclude2 = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude)(this.ViewData["incInclude2"]));
            this._frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class SingleIncludeNonPrimitiveValueBindTestView : AlraBex.Mvc.Test.Views.Generated.SingleIncludeNonPrimitiveValueBindTestViewGenerated {
    }
}
