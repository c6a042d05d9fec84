/*
 * Gives a page for a BlockUISampleModel typed access to a form, a fieldset and a button, each
 * looked up by name in its ViewData. The abstract generated base fills three protected fields once
 * OnInit has run, and the empty concrete subclass below inherits them unchanged.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class BlockUISampleViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.BlockUISampleModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsFieldSetToBlock;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormBtnWholeScreenBlock;

        /// <summary>
        /// base.OnInit runs before InitControls, so the fields stay null for any code that reads
        /// them earlier in the page lifecycle.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // Keys drop the form prefix, so this field reads fdsFieldSetToBlock.
            this._frmMainFormFdsFieldSetToBlock = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsFieldSetToBlock"]));
            this._frmMainFormBtnWholeScreenBlock = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnWholeScreenBlock"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class BlockUISampleView : AlraBex.Mvc.Test.Views.Generated.BlockUISampleViewGenerated {
    }
}
