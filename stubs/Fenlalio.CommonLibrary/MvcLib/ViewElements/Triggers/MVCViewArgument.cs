// Stand-in for the framework's trigger arguments (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument,
// MVCViewArgumentCollection, IMVCViewArgumentValue and the argument values): a named value sent with a trigger,
// either fixed (a value wrapper or node), read from a form element, a script expression, or the page's view models.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>The value of a trigger argument.</summary>
    public interface IMVCViewArgumentValue
    {
    }

    public class MVCViewArgument
    {
        public string Name { get; set; }
        /// <summary>An IMVCViewArgumentValue, or a value wrapper or node whose value is sent as it is.</summary>
        public object Value { get; set; }
        /// <summary>Send the value as it is, without URI encoding.</summary>
        public bool AvoidEncode { get; set; }

        public object GetClientData()
        {
            Dictionary<string, object> data = new Dictionary<string, object> { { "name", this.Name } };
            if (this.Value is MVCViewArgumentValueBase)
            {
                ((MVCViewArgumentValueBase)this.Value).AddClientData(data);
            }
            else
            {
                data["kind"] = "value";
                data["value"] = MVCViewElement.GetText(this.Value);
            }
            return data;
        }
    }

    public class MVCViewArgumentCollection : List<MVCViewArgument>
    {
        public MVCViewArgumentCollection() { }

        public MVCViewArgumentCollection(params MVCViewArgument[] arguments) : base(arguments) { }

        public MVCViewArgumentCollection(IEnumerable<MVCViewArgument> arguments) : base(arguments) { }

        public static List<object> GetClientData(IEnumerable<MVCViewArgument> arguments)
        {
            return arguments == null ? new List<object>() : arguments.Where(a => a != null).Select(a => a.GetClientData()).ToList();
        }
    }

    public abstract class MVCViewArgumentValueBase : IMVCViewArgumentValue
    {
        public abstract void AddClientData(Dictionary<string, object> data);
    }

    /// <summary>The current value of a form element of the page.</summary>
    public class MVCViewFormElementArgumentValue : MVCViewArgumentValueBase
    {
        public Func<MVCViewElement> Element { get; set; }
        public bool AddEncodeUri { get; set; }

        public override void AddClientData(Dictionary<string, object> data)
        {
            MVCViewElement element = this.Element == null ? null : this.Element();
            data["kind"] = "element";
            data["id"] = element == null ? null : element.ClientId;
        }
    }

    /// <summary>A value sent as it is; with AvoidCommas (no quotes) a script expression evaluated in the page.</summary>
    public class MVCViewLiteralArgumentValue : MVCViewArgumentValueBase
    {
        public MVCViewLiteralArgumentValue() { }

        public MVCViewLiteralArgumentValue(string value)
        {
            this.Value = value;
        }

        public object Value { get; set; }
        /// <summary>Write the value without quotes around it: it is a script expression.</summary>
        public bool AvoidCommas { get; set; }

        public override void AddClientData(Dictionary<string, object> data)
        {
            data["kind"] = this.AvoidCommas ? "js" : "value";
            data["value"] = MVCViewElement.GetText(this.Value);
        }
    }

    /// <summary>The page's view models of a name, as a JSON array.</summary>
    public class MVCViewGetViewModelsJSONArgumentValue : MVCViewArgumentValueBase
    {
        public object ViewModelName { get; set; }

        public override void AddClientData(Dictionary<string, object> data)
        {
            data["kind"] = "viewmodels";
            data["vm"] = MVCViewElement.GetText(this.ViewModelName);
        }
    }

    /// <summary>One view model of the page, by name and key, as a JSON object.</summary>
    public class MVCViewGetViewModelJSONArgumentValue : MVCViewArgumentValueBase
    {
        public object ViewModelName { get; set; }
        public object ViewModelKey { get; set; }

        public override void AddClientData(Dictionary<string, object> data)
        {
            data["kind"] = "viewmodel";
            data["vm"] = MVCViewElement.GetText(this.ViewModelName);
            data["key"] = MVCViewElement.GetText(this.ViewModelKey) ?? MVCViewElement.GetText(this.ViewModelName);
        }
    }
}
