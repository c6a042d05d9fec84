// Stand-in for the framework's action triggers (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
// MVCViewElementCallActionTrigger, MVCViewElementPostBackTrigger, MVCViewElementRedirectToActionTrigger,
// MVCViewElementRedirectToRefererTrigger, MVCViewElementRedirectToAllOptionsTrigger, MVCViewElementOpenPopupViewTrigger).
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Calls an action with its arguments; by Ajax the returned HTML fragment replaces the elements of the
    /// page that have the same ids, otherwise the browser goes to the action.
    /// </summary>
    public class MVCViewElementCallActionTrigger : MVCViewActionBaseTrigger
    {
        public MVCViewElementCallActionTrigger()
        {
            this.Method = System.Web.Mvc.HttpVerbs.Get;
        }

        public override object GetClientData(MVCViewElement element)
        {
            return this.GetActionData("call");
        }
    }

    /// <summary>Posts the element's form (with the arguments) to an action.</summary>
    public class MVCViewElementPostBackTrigger : MVCViewActionBaseTrigger
    {
        /// <summary>Post the arguments only, not the fields of the form.</summary>
        public bool BypassFormSubmit { get; set; }
        /// <summary>A value posted as "commandArguments".</summary>
        public object CommandArguments { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            Dictionary<string, object> data = this.GetActionData("post");
            data["method"] = "POST";
            data["bypass"] = this.BypassFormSubmit;
            string command = MVCViewElement.GetText(this.CommandArguments);
            if (command != null) data["command"] = command;
            return data;
        }
    }

    /// <summary>Sends the browser to an action.</summary>
    public class MVCViewElementRedirectToActionTrigger : MVCViewActionBaseTrigger
    {
        public override object GetClientData(MVCViewElement element)
        {
            return new Dictionary<string, object> { { "type", "redirect" }, { "url", this.GetActionUrl() } };
        }
    }

    /// <summary>Sends the browser back to the page it came from.</summary>
    public class MVCViewElementRedirectToRefererTrigger : MVCViewElementTrigger
    {
        /// <summary>The controller that built the element (an MVCControllerBase).</summary>
        public MVCControllerBase Controller { get; set; }
        /// <summary>Gives the URL of the page to go back to.</summary>
        public Func<object> Referer { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            string url = this.Referer == null ? null : MVCViewElement.GetText(this.Referer());
            return new Dictionary<string, object> { { "type", "redirect" }, { "url", url }, { "back", string.IsNullOrEmpty(url) } };
        }
    }

    /// <summary>Sends the browser to the page of all options: the application's default page.</summary>
    public class MVCViewElementRedirectToAllOptionsTrigger : MVCViewElementTrigger
    {
        public override object GetClientData(MVCViewElement element)
        {
            string root = (System.Web.HttpRuntime.AppDomainAppVirtualPath ?? "/").TrimEnd('/');
            return new Dictionary<string, object> { { "type", "redirect" }, { "url", root + "/" } };
        }
    }

    /// <summary>Opens an action's page in a new browser window.</summary>
    public class MVCViewElementOpenPopupViewTrigger : MVCViewActionBaseTrigger
    {
        public override object GetClientData(MVCViewElement element)
        {
            return this.GetActionData("popup");
        }
    }
}
