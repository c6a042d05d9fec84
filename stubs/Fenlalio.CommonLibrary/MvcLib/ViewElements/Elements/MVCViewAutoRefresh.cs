// Stand-in for the framework's auto refresh element (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh,
// MVCViewAutoRefreshInstruction): a block that shows its initial elements and asks its action again every interval
// (the client script puts the returned block in its place) until its value node holds true; then it shows its
// success elements and stops.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewAutoRefresh : MVCViewElement
    {
        /// <summary>True when the element is rendered as the answer of its own refresh call.</summary>
        public bool OnAutoRefresh { get; set; }
        public MVCViewAutoRefreshInstruction AutoRefreshInstruction { get; set; }
        public MVCViewElementCollection<MVCViewElement> InitialElements { get; set; }
        public MVCViewElementCollection<MVCViewElement> SuccessElements { get; set; }

        private bool IsDone
        {
            get { return IsTrue(this.GetValueNode()); }
        }

        public override void Render(HtmlTextWriter writer)
        {
            if (!this.IsDone && this.AutoRefreshInstruction != null)
            {
                writer.AddAttribute("data-autorefresh", JsonConvert.SerializeObject(this.AutoRefreshInstruction.GetClientData()));
            }
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            MVCViewElementCollection<MVCViewElement> elements = this.IsDone ? this.SuccessElements : this.InitialElements;
            if (elements != null)
            {
                foreach (MVCViewElement element in elements)
                {
                    if (element != null) element.Render(writer);
                }
            }
            base.RenderContent(writer);
        }
    }

    /// <summary>The action an auto refresh element calls, with its arguments, and how often.</summary>
    public class MVCViewAutoRefreshInstruction
    {
        /// <summary>The controller that built the element (an MVCControllerBase).</summary>
        public MVCControllerBase Controller { get; set; }
        public object AreaName { get; set; }
        public object ControllerName { get; set; }
        public object ActionName { get; set; }
        public MVCViewArgumentCollection Arguments { get; set; }
        public object ModelKey { get; set; }
        /// <summary>Milliseconds between calls.</summary>
        public int Interval { get; set; }
        public object JSMethodName { get; set; }
        public MVCViewAutoRefresh AutoRefreshElement { get; set; }

        public object GetClientData()
        {
            List<object> args = MVCViewArgumentCollection.GetClientData(this.Arguments);
            string modelKey = MVCViewElement.GetText(this.ModelKey);
            if (!string.IsNullOrEmpty(modelKey)) args.Add(new Dictionary<string, object> { { "name", "modelKey" }, { "kind", "value" }, { "value", modelKey } });
            return new Dictionary<string, object>
            {
                { "url", MVCViewActionBaseTrigger.GetActionUrl(MVCViewElement.GetText(this.AreaName), MVCViewElement.GetText(this.ControllerName), MVCViewElement.GetText(this.ActionName)) },
                { "interval", this.Interval },
                { "args", args }
            };
        }
    }
}
