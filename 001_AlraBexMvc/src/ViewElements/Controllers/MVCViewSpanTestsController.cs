/*
 * Adjusts the span test controller so that, after the base fills the model from the service
 * response, the Bolachas property is set to a fixed text node.
 */
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Services.Contracts.ViewElements;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlraBex.Mvc.ViewElements.RowCreators.Wall;
using AlraBex.Mvc.ViewElements.RowCreatorModels.Wall;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class MVCViewSpanTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
    {
        protected override void FillModel(AlraBex.Services.Contracts.ViewElements.InitMVCViewSpanTestsModelResponseMessage resp)
        {
            // The base fill runs first, so the assignment below replaces any value of Bolachas set
            // during that fill.
            base.FillModel(resp);
            base.Model.Bolachas = new StringValueNode("Partial Class Property.");
        }

        public MVCViewSpanTestsController()
        {
        }
    }
}
