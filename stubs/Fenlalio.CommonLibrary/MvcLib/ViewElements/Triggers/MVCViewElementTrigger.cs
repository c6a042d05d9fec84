// Stand-in for the framework's element triggers (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger,
// MVCViewElementTriggerCollection, MVCViewActionBaseTrigger): what an element does on click, change or key press.
// A trigger renders as JSON in a data attribute of its element; the client script (Scripts/alrabex.js) runs it.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public abstract class MVCViewElementTrigger
    {
        /// <summary>The arguments the trigger sends.</summary>
        public MVCViewArgumentCollection Arguments { get; set; }

        /// <summary>What the client script needs to run the trigger, for the element that holds it.</summary>
        public abstract object GetClientData(MVCViewElement element);

        /// <summary>
        /// Writes the trigger into an HTML answer so that it runs as soon as the client script receives it
        /// (a hidden span whose data-run attribute holds it).
        /// </summary>
        public void Render(MVCViewElement element, HtmlTextWriter writer, string eventName)
        {
            writer.AddAttribute("data-run", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { this.GetClientData(element) }));
            if (!string.IsNullOrEmpty(eventName)) writer.AddAttribute("data-event", eventName);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.RenderEndTag();
        }
    }

    public class MVCViewElementTriggerCollection : CustomList<MVCViewElementTrigger>
    {
    }

    /// <summary>A trigger that reaches an action of a controller.</summary>
    public abstract class MVCViewActionBaseTrigger : MVCViewElementTrigger
    {
        /// <summary>The controller that built the element (an MVCControllerBase).</summary>
        public MVCControllerBase Controller { get; set; }
        public string ReleaseName { get; set; }
        public string AreaName { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public bool UseAjax { get; set; }
        public bool BlockForm { get; set; }
        public HttpVerbs Method { get; set; } = HttpVerbs.Post;

        /// <summary>The URL of the action: /{area}/{controller}/{action} under the application root.</summary>
        public string GetActionUrl()
        {
            return GetActionUrl(this.AreaName, this.ControllerName, this.ActionName);
        }

        public static string GetActionUrl(string areaName, string controllerName, string actionName)
        {
            string root = (HttpRuntime.AppDomainAppVirtualPath ?? "/").TrimEnd('/');
            string path = string.IsNullOrEmpty(areaName) ? "" : "/" + areaName;
            return root + path + "/" + controllerName + "/" + actionName;
        }

        protected Dictionary<string, object> GetActionData(string type)
        {
            return new Dictionary<string, object>
            {
                { "type", type },
                { "url", this.GetActionUrl() },
                { "method", this.Method == HttpVerbs.Get ? "GET" : "POST" },
                { "ajax", this.UseAjax },
                { "block", this.BlockForm },
                { "args", MVCViewArgumentCollection.GetClientData(this.Arguments) }
            };
        }
    }
}
