// Stand-in for the framework's view element base (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement):
// an element of the tree a controller builds; it renders itself and its children as plain HTML, and its
// triggers as data attributes that the client script (Scripts/alrabex.js) reads.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewElement
    {
        #region Constructors

        public MVCViewElement() { }

        /// <param name="Id">The screen-qualified sentence key of the element.</param>
        public MVCViewElement(string Id)
        {
            this.ResourceCode = Id;
        }

        #endregion

        #region Properties

        /// <summary>The screen-qualified sentence key given to the constructor.</summary>
        public string ResourceCode { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>The controller that built the element (an MVCControllerBase).</summary>
        public MVCControllerBase Controller { get; set; }
        public MVCViewElement ParentElement { get; set; }
        public MVCViewElementCollection<MVCViewElement> ChildElements { get; set; }
        public string CssClass { get; set; }
        public string Css3Class { get; set; }
        public Unit Width { get; set; }
        /// <summary>A value wrapper, a value node or a string: the tooltip.</summary>
        public object HelpText { get; set; }
        public object Title { get; set; }
        public string SentenceCode { get; set; }
        /// <summary>The key of the element's data among the controller's element data (flat trees, walls).</summary>
        public string DataKey { get; set; }
        /// <summary>A bool or a boolean wrapper; the element shows unless it holds false.</summary>
        public object IsVisible { get; set; } = true;

        /// <summary>False when IsVisible holds false.</summary>
        public bool IsShown
        {
            get { return !(GetPlainValue(this.IsVisible) is bool) || (bool)GetPlainValue(this.IsVisible); }
        }
        public bool IsEnabled { get; set; } = true;
        public bool IsReadOnly { get; set; }
        public string WidgetName { get; set; }
        public bool MultiScreenEnabled { get; set; }
        public bool ReRender { get; set; } = true;
        public bool Validate { get; set; }
        public MVCViewElement AssociatedLabel { get; set; }
        /// <summary>Gives the value node the element is bound to.</summary>
        public Func<object> ValueNode { get; set; }

        private Dictionary<string, string> _attributes;
        public IDictionary<string, string> Attributes
        {
            get { return _attributes ?? (_attributes = new Dictionary<string, string>()); }
        }

        private Dictionary<IValueWrapper<string>, IValueWrapper<string>> _addAttributes;
        /// <summary>More attributes, name and value as wrappers (read when the element renders).</summary>
        public IDictionary<IValueWrapper<string>, IValueWrapper<string>> AddAttributes
        {
            get { return _addAttributes ?? (_addAttributes = new Dictionary<IValueWrapper<string>, IValueWrapper<string>>()); }
        }

        private MVCViewElementTriggerCollection _onClick;
        public MVCViewElementTriggerCollection OnClick
        {
            get { return _onClick ?? (_onClick = new MVCViewElementTriggerCollection()); }
            set { _onClick = value; }
        }

        private MVCViewElementTriggerCollection _onChange;
        public MVCViewElementTriggerCollection OnChange
        {
            get { return _onChange ?? (_onChange = new MVCViewElementTriggerCollection()); }
            set { _onChange = value; }
        }

        /// <summary>The id the element has in the page.</summary>
        public virtual string ClientId
        {
            get { return this.Id; }
        }

        #endregion

        #region Methods

        public void SetSentenceCode(string sentenceCode)
        {
            this.SentenceCode = sentenceCode;
        }

        /// <summary>Writes the element and its children as HTML.</summary>
        public virtual void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        /// <summary>The element as an HTML string.</summary>
        public override string ToString()
        {
            using (StringWriter text = new StringWriter(CultureInfo.InvariantCulture))
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(text))
                {
                    this.Render(writer);
                }
                return text.ToString();
            }
        }

        /// <summary>Writes the tag with the common attributes, then the content, then the end tag.</summary>
        protected void RenderTag(HtmlTextWriter writer, HtmlTextWriterTag tag)
        {
            this.AddCommonAttributes(writer);
            this.AddElementAttributes(writer);
            writer.RenderBeginTag(tag);
            this.RenderContent(writer);
            writer.RenderEndTag();
        }

        /// <summary>Writes the content between the tags: the children, in order.</summary>
        protected virtual void RenderContent(HtmlTextWriter writer)
        {
            this.RenderChildren(writer);
        }

        protected void RenderChildren(HtmlTextWriter writer)
        {
            if (this.ChildElements == null) return;
            foreach (MVCViewElement child in this.ChildElements)
            {
                // an element's associated label is drawn with it, before it
                if (child != null && child.AssociatedLabel != null) child.AssociatedLabel.Render(writer);
                if (child != null) child.Render(writer);
            }
        }

        /// <summary>Adds the attributes of the element's own kind (value, type…).</summary>
        protected virtual void AddElementAttributes(HtmlTextWriter writer) { }

        /// <summary>Adds id, name, class, title, visibility, the attributes set and the triggers.</summary>
        protected virtual void AddCommonAttributes(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(this.ClientId)) writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientId);
            if (!string.IsNullOrEmpty(this.Name)) writer.AddAttribute(HtmlTextWriterAttribute.Name, this.Name);
            string css = string.Join(" ", new[] { this.CssClass, this.Css3Class }.Where(c => !string.IsNullOrEmpty(c)));
            if (css.Length > 0) writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
            string title = GetText(this.Title) ?? GetText(this.HelpText);
            if (!string.IsNullOrEmpty(title)) writer.AddAttribute(HtmlTextWriterAttribute.Title, title);
            if (!this.Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, this.Width.ToString(CultureInfo.InvariantCulture));
            if (!this.IsShown) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            if (!string.IsNullOrEmpty(this.SentenceCode)) writer.AddAttribute("data-sentencecode", this.SentenceCode);
            if (_attributes != null)
            {
                foreach (KeyValuePair<string, string> attribute in _attributes)
                {
                    writer.AddAttribute(attribute.Key, attribute.Value);
                }
            }
            if (_addAttributes != null)
            {
                foreach (KeyValuePair<IValueWrapper<string>, IValueWrapper<string>> attribute in _addAttributes)
                {
                    writer.AddAttribute(GetText(attribute.Key), GetText(attribute.Value));
                }
            }
            this.AddTriggers(writer, "data-onclick", _onClick);
            this.AddTriggers(writer, "data-onchange", _onChange);
        }

        /// <summary>Adds a trigger list as a JSON data attribute, for the client script.</summary>
        protected void AddTriggers(HtmlTextWriter writer, string attributeName, IEnumerable<MVCViewElementTrigger> triggers)
        {
            if (triggers == null) return;
            List<object> data = triggers.Where(t => t != null).Select(t => t.GetClientData(this)).ToList();
            if (data.Count > 0) writer.AddAttribute(attributeName, JsonConvert.SerializeObject(data));
        }

        /// <summary>Adds the element's own change triggers to a tag written for it (e.g. each radio button of a group).</summary>
        public void AddGroupTriggers(HtmlTextWriter writer)
        {
            this.AddTriggers(writer, "data-onclick", _onClick);
            this.AddTriggers(writer, "data-onchange", _onChange);
        }

        /// <summary>The value node the element is bound to, or null.</summary>
        protected object GetValueNode()
        {
            return this.ValueNode == null ? null : this.ValueNode();
        }

        /// <summary>
        /// The text of a string, a value wrapper or a value node (its Value when it HasValue), else null.
        /// </summary>
        public static string GetText(object value, string format = null)
        {
            object plain = GetPlainValue(value);
            if (plain == null) return null;
            if (plain is IFormattable && format != null) return ((IFormattable)plain).ToString(format, CultureInfo.InvariantCulture);
            if (plain is DateTime) return ((DateTime)plain).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (plain is IFormattable) return ((IFormattable)plain).ToString(null, CultureInfo.InvariantCulture);
            return plain.ToString();
        }

        /// <summary>The items of a collection value node (its value's items), or of any sequence, that are of the node type.</summary>
        public static IEnumerable<TNode> GetItems<TNode>(object source)
        {
            if (source == null) return Enumerable.Empty<TNode>();
            PropertyInfo valueProperty = source.GetType().GetProperty("Value", BindingFlags.Public | BindingFlags.Instance);
            object items = source;
            if (valueProperty != null && valueProperty.GetIndexParameters().Length == 0 && typeof(System.Collections.IEnumerable).IsAssignableFrom(valueProperty.PropertyType) && valueProperty.PropertyType != typeof(string))
            {
                PropertyInfo hasValue = source.GetType().GetProperty("HasValue", BindingFlags.Public | BindingFlags.Instance);
                items = hasValue != null && hasValue.PropertyType == typeof(bool) && !(bool)hasValue.GetValue(source, null) ? null : valueProperty.GetValue(source, null);
            }
            System.Collections.IEnumerable sequence = items as System.Collections.IEnumerable;
            return sequence == null || sequence is string ? Enumerable.Empty<TNode>() : sequence.OfType<TNode>().ToList();
        }

        /// <summary>True when a bool, a boolean wrapper or a boolean node holds true.</summary>
        public static bool IsTrue(object value)
        {
            return GetPlainValue(value) as bool? == true;
        }

        /// <summary>The plain value of a value wrapper or value node (null when it has none).</summary>
        public static object GetPlainValue(object value)
        {
            for (int depth = 0; value != null && depth < 4; depth++)
            {
                if (value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime || value is Enum || value is Guid) return value;
                Type type = value.GetType();
                PropertyInfo valueProperty = type.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance);
                if (valueProperty == null || valueProperty.GetIndexParameters().Length > 0) return value;
                PropertyInfo hasValue = type.GetProperty("HasValue", BindingFlags.Public | BindingFlags.Instance);
                if (hasValue != null && hasValue.PropertyType == typeof(bool) && !(bool)hasValue.GetValue(value, null)) return null;
                value = valueProperty.GetValue(value, null);
            }
            return value;
        }

        #endregion
    }
}
