/*
 * Gives a page for an AutoRefreshSampleModel typed access to a form, a button and a repeater held
 * in its ViewData. The abstract base copies each element into a protected field during OnInit, and
 * the empty class below is the concrete type.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class AutoRefreshSampleViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.AutoRefreshSampleModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSetActive;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _frmFormRptWidgets;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// Each cast throws InvalidCastException if the stored object has another type, while a
        /// null entry just leaves the field null.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmForm"]));
            this._btnSetActive = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnSetActive"]));
            // The key is rptWidgets, without the frmForm prefix that the field name carries.
            this._frmFormRptWidgets = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater)(this.ViewData["rptWidgets"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class AutoRefreshSampleView : AlraBex.Mvc.Test.Views.Generated.AutoRefreshSampleViewGenerated {
    }
}
