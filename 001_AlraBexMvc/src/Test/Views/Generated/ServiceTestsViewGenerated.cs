/*
 * Binds a page for a ServiceTestsModel to a form and four fieldsets held in its ViewData. During
 * OnInit, after the base initialisation has run, the abstract generated base casts each entry to
 * its element type and stores it in a protected field. The empty concrete subclass below inherits
 * those fields.
 */
namespace AlraBex.Mvc.Test.Views.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public abstract class ServiceTestsViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Test.Models.ServiceTestsModel> {
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Each of the four fieldset fields is named like its ViewData key with a leading
        /// underscore and no form prefix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSingle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMergeViews;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMergeCredits;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMergeAssembly;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// This method is virtual, and all five fields stay null unless this base version runs. A
        /// null ViewData entry also leaves its field null.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._fdsSingle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsSingle"]));
            this._fdsMergeViews = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsMergeViews"]));
            this._fdsMergeCredits = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsMergeCredits"]));
            this._fdsMergeAssembly = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsMergeAssembly"]));
        }
    }
}
namespace AlraBex.Mvc.Test.Views {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    
    
    public class ServiceTestsView : AlraBex.Mvc.Test.Views.Generated.ServiceTestsViewGenerated {
    }
}
