// Stand-in for the framework's include element (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude):
// renders another screen inside this one. The model creator makes the included controller and its model;
// the included screen's elements are built and the element it published under RenderElementId is rendered
// in a div with the include's id.
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewInclude<TController, TModel, TParentModel> : MVCViewElement
        where TController : NextWayMVCControllerBase<TModel>
        where TModel : MVCInstanceModelBase, INode
    {
        public MVCViewInclude(string Id) : base(Id)
        {
        }

        public TController IncludedController { get; set; }

        public IMVCIncludeModelCreator<TController, TModel, TParentModel> ModelCreator { get; set; }

        /// <summary>The name under which the included screen publishes the element to render.</summary>
        public string RenderElementId { get; set; }

        /// <summary>Makes the included controller and its model (once).</summary>
        public void LoadModel()
        {
            if (IncludedController == null && ModelCreator != null)
                ModelCreator.LoadModel(this);
        }

        public override void Render(HtmlTextWriter writer)
        {
            LoadModel();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientId);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (IncludedController != null)
            {
                IncludedController.InitializeElements();
                MVCViewElement element = IncludedController.ViewData[RenderElementId] as MVCViewElement;
                if (element != null)
                    element.Render(writer);
            }
            writer.RenderEndTag();
        }
    }
}
