// Stand-in for the framework's view page base (Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<T>):
// a WebForms MVC view page whose generated subclass takes its elements from ViewData in OnInit; the page's
// markup writes them with RenderElement, the messages panel with MessagesPanel, and includes jQuery and the
// client script with ScriptTag.
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    public class MVCCommonViewPage<TModel> : ViewPage<TModel>
    {
        /// <summary>The element as HTML; nothing when the controller did not publish it.</summary>
        public string RenderElement(MVCViewElement element)
        {
            return element == null ? string.Empty : element.ToString();
        }

        /// <summary>The include as HTML (the included screen); nothing when the controller did not publish it.</summary>
        public string RenderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude include)
        {
            return include == null ? string.Empty : include.ToString();
        }

        /// <summary>The messages the controller added to the panel (ViewData["Messages"]), as HTML.</summary>
        public string MessagesPanel
        {
            get
            {
                IEnumerable<MVCViewMessage> messages = this.ViewData[MVCControllerBase.MessagesKey] as IEnumerable<MVCViewMessage>;
                System.Text.StringBuilder html = new System.Text.StringBuilder("<div id=\"alrabex-messages\">");
                if (messages != null)
                {
                    foreach (MVCViewMessage message in messages)
                    {
                        html.Append("<div class=\"message message-").Append(message.MessageType.ToString().ToLowerInvariant()).Append("\">")
                            .Append(HttpUtility.HtmlEncode(message.Text)).Append("</div>");
                    }
                }
                return html.Append("</div>").ToString();
            }
        }

        /// <summary>The script tags of jQuery, which the pages' scripts are written in, and of the client script that runs the elements' triggers.</summary>
        public string ScriptTag
        {
            get { return "<script type=\"text/javascript\" src=\"" + this.ResolveUrl("~/Scripts/jquery.min.js") + "\"></script><script type=\"text/javascript\" src=\"" + this.ResolveUrl("~/Scripts/alrabex.js") + "\"></script>"; }
        }
    }
}
