using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Services.Contracts.ViewElements;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.UserProfile;
using NextWay.CommonBusiness.Services.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Locking;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.PageParameters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalDialog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MultiRow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PerspectiveAssembler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SingleRow;
using Fenlalio.CommonlibraryMvc.MvcLib.Areas;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;
using NextWay.CommonBusiness.Services.Contracts.Authentication;
using NextWay.CommonBusiness.Services.Contracts.ExtensibilityManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlraBex.Mvc.ViewElements.RowCreators.Wall;
using AlraBex.Mvc.ViewElements.RowCreatorModels.Wall;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Contracts;
using AlraBex.Mvc.ViewElements.Elements.Widgets;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class MVCViewSpanTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
    {
        /// <summary>
        /// Runs the generated fill first, so the fixed text replaces whatever the base put into
        /// Bolachas. Moving the assignment above the base call would let the base overwrite it.
        /// </summary>
        protected override void FillModel(AlraBex.Services.Contracts.ViewElements.InitMVCViewSpanTestsModelResponseMessage resp)
        {
            base.FillModel(resp);
            // A fresh StringValueNode is set on every fill, so any earlier value on the model is
            // dropped, not updated in place.
            base.Model.Bolachas = new StringValueNode("Partial Class Property.");
        }

        /// <summary>
        /// Only the parameterless constructor is shown, so the framework can build this controller
        /// with no arguments.
        /// </summary>
        public MVCViewSpanTestsController()
        {
        }
    }
}
