// Stand-in for the framework's include element (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude):
// renders another screen inside this one. The model creator makes the included controller and its model;
// the included screen's elements are built and the element it published under RenderElementId is rendered
// in a div with the include's id, every element id and name prefixed with the include's prefix, so the
// included screen's fields post under names of their own.
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewInclude<TController, TModel, TParentModel> : MVCViewElement, IMVCViewInclude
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

        /// <summary>
        /// Makes the included controller and its model once a request: an include built again in the same request
        /// (after the form is bound) takes the controller loaded first, so its bound values are not copied over again.
        /// </summary>
        public void LoadModel()
        {
            if (IncludedController != null || ModelCreator == null)
                return;
            System.Collections.IDictionary loaded = Controller == null || Controller.HttpContext == null ? null : Controller.HttpContext.Items;
            string key = "MVCViewInclude:" + ClientId;
            IncludedController = loaded == null ? null : loaded[key] as TController;
            if (IncludedController != null)
                return;
            ModelCreator.LoadModel(this);
            if (loaded != null)
                loaded[key] = IncludedController;
        }

        /// <summary>The included screen's element to render, built and prefixed.</summary>
        private MVCViewElement IncludedElement()
        {
            LoadModel();
            if (IncludedController == null)
                return null;
            IncludedController.InitializeElements();
            MVCViewElement element = IncludedController.ViewData[RenderElementId] as MVCViewElement;
            string prefix = IncludedController.Model == null ? null : IncludedController.Model.ViewElementsPrefix.Value;
            if (string.IsNullOrEmpty(prefix))
                prefix = ClientId;
            foreach (MVCViewElement included in Tree(element, new List<MVCViewElement>()))
            {
                if (included.Id != null && !included.Id.StartsWith(prefix + "_"))
                    included.Id = prefix + "_" + included.Id;
                if (included.Name != null && !included.Name.StartsWith(prefix + "_"))
                    included.Name = prefix + "_" + included.Name;
            }
            return element;
        }

        private static List<MVCViewElement> Tree(MVCViewElement element, List<MVCViewElement> elements)
        {
            MVCViewElementTree.Walk(element, elements, new HashSet<MVCViewElement>());
            return elements;
        }

        /// <summary>Adds the value nodes of the included screen's elements, under the names they post with.</summary>
        public void CollectBoundNodes(IDictionary<string, INode> targets)
        {
            foreach (MVCViewElement included in Tree(IncludedElement(), new List<MVCViewElement>()))
            {
                INode node = included.ValueNode == null || string.IsNullOrEmpty(included.Name) ? null : included.ValueNode() as INode;
                if (node != null)
                    targets[included.Name] = node;
            }
        }

        public override void Render(HtmlTextWriter writer)
        {
            MVCViewElement element = IncludedElement();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientId);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (element != null)
                element.Render(writer);
            writer.RenderEndTag();
        }
    }
}
