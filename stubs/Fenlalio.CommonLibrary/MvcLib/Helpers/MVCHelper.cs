// Stand-in for the framework's controller url helper (the controller's MVCHelper): the url of an action with its
// arguments as a query, and the arguments of a url's query.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public class MVCHelper
    {
        /// <summary>The url of an action, for the model stored under a key (none when null).</summary>
        public string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool absolute)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, null, absolute, null);
        }

        /// <summary>
        /// The url of an action: the model key and the arguments (named, each value as text) as its query, absolute
        /// (with the request's scheme and host) when asked, and the fragment after '#' when given.
        /// </summary>
        public string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, IEnumerable<MVCViewArgument> arguments, bool absolute = false, string fragment = null)
        {
            List<string> query = new List<string>();
            if (modelKey != null) query.Add("ModelKey=" + Uri.EscapeDataString(modelKey));
            foreach (MVCViewArgument argument in arguments ?? Enumerable.Empty<MVCViewArgument>())
            {
                MVCViewLiteralArgumentValue literal = argument.Value as MVCViewLiteralArgumentValue;
                string value = MVCViewElement.GetText(literal != null ? literal.Value : argument.Value);
                query.Add(Uri.EscapeDataString(argument.Name) + "=" + Uri.EscapeDataString(value ?? string.Empty));
            }
            string url = MVCViewActionBaseTrigger.GetActionUrl(areaName, controllerName, actionName) + (query.Count > 0 ? "?" + string.Join("&", query) : "");
            if (absolute && HttpContext.Current != null)
                url = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + url;
            return string.IsNullOrEmpty(fragment) ? url : url + "#" + fragment;
        }

        /// <summary>The arguments of a url's query, each value a StringValueWrapper (null for no url).</summary>
        public List<MVCViewArgument> GetUrlArguments(string url)
        {
            if (url == null) return null;
            int start = url.IndexOf('?');
            var query = HttpUtility.ParseQueryString(start < 0 ? string.Empty : url.Substring(start + 1));
            return query.AllKeys.Where(k => k != null)
                .Select(k => new MVCViewArgument { Name = k, Value = new StringValueWrapper(query[k]) })
                .ToList();
        }
    }
}
