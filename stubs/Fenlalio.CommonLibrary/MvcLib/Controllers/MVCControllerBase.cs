// Stand-in for the framework's controller base (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase):
// the screen's names, its include relations, the messages panel, the sentences (the translator stand-in
// gives the default text the caller passes), script files and content urls, and the integration-test page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class MVCControllerBase : Controller
    {
        /// <summary>ViewData key under which a full view gets the messages panel.</summary>
        public const string MessagesKey = "Messages";

        /// <summary>Response header that carries the messages panel of an Ajax request (a JSON array).</summary>
        public const string MessagesHeader = "X-Messages";

        private readonly List<MVCViewMessage> _messages = new List<MVCViewMessage>();
        private readonly ScreenCodeList _includedScreenCodes = new ScreenCodeList();
        private readonly List<string> _scriptFiles = new List<string>();

        #region Names

        public virtual string ReleaseName
        {
            get { return null; }
        }

        public virtual string AreaName
        {
            get { return (string)RouteData?.DataTokens["area"]; }
        }

        public virtual string ControllerName
        {
            get { return (string)RouteData?.Values["controller"]; }
        }

        public virtual string ViewName
        {
            get { return ControllerName; }
        }

        public virtual string ScreenCode
        {
            get { return ReleaseName + "." + AreaName + "." + ControllerName; }
        }

        #endregion

        #region Includes

        /// <summary>True when this controller renders inside another screen (an include).</summary>
        public bool IsIncludedController { get; set; }

        /// <summary>The controller of the screen this one is included in.</summary>
        public MVCControllerBase ParentController { get; set; }

        /// <summary>Screen codes of the screens included in this one.</summary>
        public ScreenCodeList IncludedScreenCodes
        {
            get { return _includedScreenCodes; }
        }

        #endregion

        #region Messages panel

        /// <summary>The messages panel: a full view gets it in ViewData["Messages"], an Ajax answer in the X-Messages header.</summary>
        public List<MVCViewMessage> Messages
        {
            get { return ParentController != null ? ParentController.Messages : _messages; }
        }

        public void AddMessageToPanel(MessageType messageType, string text)
        {
            Messages.Add(new MVCViewMessage { MessageType = messageType, Text = text });
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            base.OnActionExecuted(filterContext);
            ViewData[MessagesKey] = Messages;
        }

        protected override void OnResultExecuting(ResultExecutingContext filterContext)
        {
            base.OnResultExecuting(filterContext);
            if (Messages.Count > 0 && Request.IsAjaxRequest())
            {
                Response.AppendHeader(MessagesHeader, JsonConvert.SerializeObject(Messages.Select(m => new { m.Text, MessageType = m.MessageType.ToString() })));
            }
        }

        #endregion

        #region Sentences

        /// <summary>The label of a screen: the translator stand-in gives the default text.</summary>
        public string GetScreenLabelSentenceValue(string screenCode, string defaultValue)
        {
            return defaultValue;
        }

        /// <summary>A global sentence: the translator stand-in gives the default text.</summary>
        public string GetGlobalSentenceValue(string sentenceCode, string defaultValue)
        {
            return defaultValue;
        }

        #endregion

        #region Rendering

        /// <summary>A writer onto the response, for actions that answer with an HTML fragment.</summary>
        public HtmlTextWriter CreateHtmlTextWriter()
        {
            return new HtmlTextWriter(Response.Output);
        }

        /// <summary>
        /// Writes into an HTML answer the instruction that sets the CSS class of a page element (a hidden span
        /// whose data-run trigger, type "setclass", the client script runs when the answer arrives).
        /// </summary>
        public void WriteSetCssClass(string elementId, string cssClass, HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddAttribute("data-run", JsonConvert.SerializeObject(new[] { new { type = "setclass", id = elementId, css = cssClass } }));
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.RenderEndTag();
        }

        /// <summary>Called once a page tool bar is built, so a screen can adjust it.</summary>
        protected virtual void OnPageToolBarInitialize(MVCViewElement toolBar)
        {
        }

        /// <summary>The script files the screen asks for (web-root paths without extension), for its view to include.</summary>
        public IList<string> ScriptFiles
        {
            get { return _scriptFiles; }
        }

        /// <summary>Called when the elements are initialized; a screen adds its script files here.</summary>
        public virtual void AddScriptsFiles()
        {
        }

        public void AddScriptFile(string path)
        {
            string url = GenerateContentUrl(path.EndsWith(".js", StringComparison.OrdinalIgnoreCase) ? path : path + ".js");
            if (!_scriptFiles.Contains(url))
                _scriptFiles.Add(url);
        }

        /// <summary>The url of a file below the web root (backslashes taken as slashes).</summary>
        public string GenerateContentUrl(string path)
        {
            // An included controller shares its parent's context but was never initialized with a UrlHelper.
            UrlHelper url = Url ?? new UrlHelper(ControllerContext.RequestContext);
            return url.Content("~/" + path.Replace('\\', '/').TrimStart('/'));
        }

        #endregion

        #region Element instances

        /// <summary>Publishes an element to the view (and to GetViewElementInstance) under a name.</summary>
        protected void AddViewElementInstance(string name, MVCViewElement element)
        {
            ViewData[name] = element;
        }

        /// <summary>The element published under a name.</summary>
        public T GetViewElementInstance<T>(string name) where T : MVCViewElement
        {
            return ViewData[name] as T;
        }

        #endregion

        #region Integration test

        /// <summary>The integration-test page: what IntegrationTestInternal writes.</summary>
        public ActionResult IntegrationTest()
        {
            Response.ContentType = "text/html";
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.WriteLine("<html><body>");
                IntegrationTestInternal(writer);
                writer.WriteLine("</body></html>");
            }
            return new EmptyResult();
        }

        protected virtual void IntegrationTestInternal(HtmlTextWriter writer)
        {
        }

        #endregion
    }

    /// <summary>A list of screen codes, each held once.</summary>
    public class ScreenCodeList : List<string>
    {
        public void AddIfNew(string screenCode)
        {
            if (!Contains(screenCode))
                Add(screenCode);
        }
    }
}
