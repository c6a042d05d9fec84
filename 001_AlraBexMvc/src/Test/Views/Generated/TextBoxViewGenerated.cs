/*
 * Gives a page for a TextBoxModel typed fields for its main form and one fieldset, copied from
 * ViewData during OnInit. The concrete TextBoxView is an empty subclass of the abstract generated
 * base.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class TextBoxViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.TextBoxModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsModelBindedTextBox;

        /// <summary>
        /// The fields are assigned only after base.OnInit returns.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// A null ViewData entry yields a null field rather than an error.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // The key fdsModelBindedTextBox lacks the frmMainForm prefix that the field name
            // carries.
            this._frmMainFormFdsModelBindedTextBox = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsModelBindedTextBox"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class TextBoxView : AlraBex.Mvc.Test.Views.Generated.TextBoxViewGenerated {
    }
}
