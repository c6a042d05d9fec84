/*
 * Exposes the main form and main table of a page for an IncludeInRepeaterTestModel as protected
 * fields, taken from ViewData under their element names during OnInit. The concrete view class is
 * empty and inherits everything from the abstract generated base.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class IncludeInRepeaterTestViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.IncludeInRepeaterTestModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// An explicit cast throws InvalidCastException if ViewData holds a different element type
        /// under that key, while a null value passes through as null.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class IncludeInRepeaterTestView : AlraBex.Mvc.Test.Views.Generated.IncludeInRepeaterTestViewGenerated {
    }
}
