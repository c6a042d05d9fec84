/*
 * Gives a page for a ScriptsAndCssSpecificationTestsModel typed access to a form and two buttons
 * kept in its ViewData. The abstract generated base reads each one by element name in
 * InitControls, which OnInit calls after the base initialisation, and the concrete view adds no
 * members.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class ScriptsAndCssSpecificationTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.ScriptsAndCssSpecificationTestsModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddTestScript;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddTestCSS;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// The two buttons are top-level lookups, so their field names carry no form prefix and
        /// their keys match the field names without the underscore.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._btnAddTestScript = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnAddTestScript"]));
            // A wrong element type under any of these keys throws InvalidCastException here.
            this._btnAddTestCSS = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(this.ViewData["btnAddTestCSS"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class ScriptsAndCssSpecificationTestsView : AlraBex.Mvc.Test.Views.Generated.ScriptsAndCssSpecificationTestsViewGenerated {
    }
}
