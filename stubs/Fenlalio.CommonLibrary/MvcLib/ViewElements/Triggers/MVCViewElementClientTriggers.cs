// Stand-in for the framework's browser-side triggers (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
// MVCViewElementUpdateViewModelTrigger, MVCViewElementJavascriptMethodCallTrigger, MVCViewElementOpenModalDialogBoxTrigger,
// MVCViewElementOpenPageInModalDialogBoxTrigger, MVCViewElementFormEnterKeyPressedTrigger).
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Writes the element's value into a property of a view model kept in the page.</summary>
    public class MVCViewElementUpdateViewModelTrigger : MVCViewElementTrigger
    {
        public object ViewModelName { get; set; }
        public object ViewModelKey { get; set; }
        public object PropertyName { get; set; }
        public object PropertyKey { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            return new Dictionary<string, object>
            {
                { "type", "viewmodel" },
                { "name", MVCViewElement.GetText(this.ViewModelName) },
                { "key", MVCViewElement.GetText(this.ViewModelKey) ?? MVCViewElement.GetText(this.ViewModelName) },
                { "property", MVCViewElement.GetText(this.PropertyName) },
                { "propertyKey", MVCViewElement.GetText(this.PropertyKey) }
            };
        }
    }

    /// <summary>Calls a function of the page's script with the arguments.</summary>
    public class MVCViewElementJavascriptMethodCallTrigger : MVCViewElementTrigger
    {
        public string MethodName { get; set; }
        /// <summary>Passes the element as the first argument.</summary>
        public bool InsertThisLiteralAsFirstArgument { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            return new Dictionary<string, object>
            {
                { "type", "js" },
                { "method", this.MethodName },
                { "self", this.InsertThisLiteralAsFirstArgument },
                { "args", MVCViewArgumentCollection.GetClientData(this.Arguments) }
            };
        }
    }

    /// <summary>Opens a modal dialog of the page.</summary>
    public class MVCViewElementOpenModalDialogBoxTrigger : MVCViewElementTrigger
    {
        public string ModalDialogId { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            return new Dictionary<string, object> { { "type", "opendialog" }, { "dialog", this.ModalDialogId } };
        }
    }

    /// <summary>Opens an action's page in a modal dialog (in a frame).</summary>
    public class MVCViewElementOpenPageInModalDialogBoxTrigger : MVCViewActionBaseTrigger
    {
        public string ModalDialogId { get; set; }
        public object DialogHeight { get; set; }
        public object DialogWidth { get; set; }
        public bool ScrollBar { get; set; }
        public bool IframeScrollBar { get; set; }
        public bool EscClose { get; set; }
        public bool ModalClose { get; set; }
        public bool ShowTitle { get; set; }
        public string ModelKey { get; set; }
        /// <summary>The URL the page goes to when the dialog closes.</summary>
        public object CallBackUrl { get; set; }
        public MVCViewArgumentCollection CallBackArguments { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            Dictionary<string, object> data = this.GetActionData("openpage");
            data["method"] = "GET";
            data["dialog"] = this.ModalDialogId;
            data["width"] = MVCViewElement.GetText(this.DialogWidth);
            data["height"] = MVCViewElement.GetText(this.DialogHeight);
            data["escClose"] = this.EscClose;
            data["modelKey"] = this.ModelKey;
            data["callBackUrl"] = MVCViewElement.GetText(this.CallBackUrl);
            data["callBackArgs"] = MVCViewArgumentCollection.GetClientData(this.CallBackArguments);
            return data;
        }
    }

    /// <summary>Clicks a button when Enter is pressed in the form.</summary>
    public class MVCViewElementFormEnterKeyPressedTrigger : MVCViewElementTrigger
    {
        public MVCViewElementFormEnterKeyPressedTrigger(string buttonId)
        {
            this.ButtonId = buttonId;
        }

        public string ButtonId { get; set; }

        public override object GetClientData(MVCViewElement element)
        {
            return new Dictionary<string, object> { { "type", "enterkey" }, { "button", this.ButtonId } };
        }
    }
}
