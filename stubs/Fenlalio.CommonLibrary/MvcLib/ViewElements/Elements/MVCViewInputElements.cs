// Stand-in for the framework's input elements (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase,
// MVCViewTextBoxBase, MVCViewTextBox,
// MVCViewTextArea, MvcViewNumericBox, MvcViewCurrencyBox, MVCViewDateBox, MVCViewDateTimeBox, MVCViewCheckBox):
// form fields named as the controller sets them, holding the value of their value node, so that a posted
// form binds back to the node.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>An input bound to a value node.</summary>
    public class MVCViewInputBase : MVCViewControlElement
    {
        public MVCViewInputBase() { }

        public MVCViewInputBase(string Id) : base(Id) { }
    }

    /// <summary>A text input: its length and place holder.</summary>
    public class MVCViewTextBoxBase : MVCViewInputBase
    {
        public MVCViewTextBoxBase() { }

        public MVCViewTextBoxBase(string Id) : base(Id) { }

        public int? MaxLength { get; set; }
        public object PlaceHolder { get; set; }
    }

    /// <summary>A text input whose Value is of the given wrapper type.</summary>
    public class MVCViewTextBoxBase<T> : MVCViewTextBoxBase
    {
        public MVCViewTextBoxBase() { }

        public MVCViewTextBoxBase(string Id) : base(Id) { }
    }

    /// <summary>A one-line text field.</summary>
    public class MVCViewTextBox : MVCViewTextBoxBase<IValueWrapper<string>>
    {
        public MVCViewTextBox() { }

        public MVCViewTextBox(string Id) : base(Id) { }

        public bool AllowHtmlContent { get; set; }
        /// <summary>When true, the field is not bound back to the value node on post.</summary>
        public object AvoidValueBinding { get; set; }

        private MVCViewElementTriggerCollection _onKeyPress;
        /// <summary>What a key pressed in the field does (e.g. Enter clicks a button).</summary>
        public MVCViewElementTriggerCollection OnKeyPress
        {
            get { return _onKeyPress ?? (_onKeyPress = new MVCViewElementTriggerCollection()); }
            set { _onKeyPress = value; }
        }

        protected virtual string InputType
        {
            get { return "text"; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.AddCommonAttributes(writer);
            this.AddElementAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, this.InputType);
            string value = this.GetValueText();
            if (value != null) writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            if (this.MaxLength > 0) writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, this.MaxLength.Value.ToString(CultureInfo.InvariantCulture));
            string placeHolder = GetText(this.PlaceHolder);
            if (!string.IsNullOrEmpty(placeHolder)) writer.AddAttribute("placeholder", placeHolder);
            if (IsTrue(this.AvoidValueBinding)) writer.AddAttribute("data-avoidbinding", "true");
            this.AddTriggers(writer, "data-onkeypress", _onKeyPress);
        }
    }

    /// <summary>A multi-line text field.</summary>
    public class MVCViewTextArea : MVCViewTextBox
    {
        public MVCViewTextArea() { }

        public MVCViewTextArea(string Id) : base(Id) { }

        public override void Render(HtmlTextWriter writer)
        {
            this.AddCommonAttributes(writer);
            if (this.MaxLength > 0) writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, this.MaxLength.Value.ToString(CultureInfo.InvariantCulture));
            string placeHolder = GetText(this.PlaceHolder);
            if (!string.IsNullOrEmpty(placeHolder)) writer.AddAttribute("placeholder", placeHolder);
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            string value = this.GetValueText();
            if (value != null) writer.WriteEncodedText(value);
            writer.RenderEndTag();
        }
    }

    /// <summary>A number field; the mask, limits and digits go to the client script as data attributes.</summary>
    public class MvcViewNumericBox : MVCViewTextBox
    {
        public MvcViewNumericBox() { }

        public MvcViewNumericBox(string Id) : base(Id) { }

        public MvcViewNumericBox(string resourceCode, MVCControllerBase controller, string id, string name, object helpText, object title)
            : base(resourceCode)
        {
            this.Controller = controller;
            this.Id = id;
            this.Name = name;
            this.HelpText = helpText;
            this.Title = title;
        }

        public MvcViewNumericBox(string resourceCode, MVCControllerBase controller, string id, string name, Func<object> valueNode, bool isEnabled, object helpText, object title)
            : this(resourceCode, controller, id, name, helpText, title)
        {
            this.ValueNode = valueNode;
            this.IsEnabled = isEnabled;
        }

        /// <summary>The NumberDataMask of the field.</summary>
        public object MaskType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object AllowNegativeValues { get; set; }
        public object UseThousandSeparator { get; set; }
        public object DecimalDigits { get; set; }
        public object FixedDecimalDigits { get; set; }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            base.AddElementAttributes(writer);
            if (this.MaskType != null) writer.AddAttribute("data-mask", this.MaskType.ToString());
            AddDataAttribute(writer, "data-min", this.MinValue);
            AddDataAttribute(writer, "data-max", this.MaxValue);
            AddDataAttribute(writer, "data-decimaldigits", this.DecimalDigits);
            if (IsTrue(this.AllowNegativeValues)) writer.AddAttribute("data-allownegative", "true");
            if (IsTrue(this.UseThousandSeparator)) writer.AddAttribute("data-thousands", "true");
            if (IsTrue(this.FixedDecimalDigits)) writer.AddAttribute("data-fixeddigits", "true");
        }

        protected static void AddDataAttribute(HtmlTextWriter writer, string name, object value)
        {
            string text = GetText(value);
            if (!string.IsNullOrEmpty(text)) writer.AddAttribute(name, text);
        }
    }

    /// <summary>A money field: a number field with its currency.</summary>
    public class MvcViewCurrencyBox : MvcViewNumericBox
    {
        public MvcViewCurrencyBox() { }

        public MvcViewCurrencyBox(string Id) : base(Id) { }

        public object CurrencyCode { get; set; }
        public object DisplayCurrency { get; set; }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            base.AddElementAttributes(writer);
            AddDataAttribute(writer, "data-currency", this.CurrencyCode);
        }

        public override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            string currency = GetText(this.CurrencyCode);
            if (IsTrue(this.DisplayCurrency) && !string.IsNullOrEmpty(currency))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(" " + currency);
                writer.RenderEndTag();
            }
        }
    }

    /// <summary>A date field, written in the pattern's format.</summary>
    public class MVCViewDateBox : MVCViewTextBox
    {
        public enum DatePattern
        {
            Short,
            ShortDate,
            ShortDate_ShortTime,
            ShortPattern,
            ShortUTCPattern,
            Long,
            LONG,
            LongDateTime,
            LongUTCPattern,
            LongUTCDateTimePattern
        }

        public MVCViewDateBox() { }

        public MVCViewDateBox(string Id) : base(Id) { }

        public DatePattern Pattern { get; set; } = DatePattern.ShortDate;
        /// <summary>The time zone the date is shown in (a string or a value wrapper); the value is UTC.</summary>
        public object TimeZoneCode { get; set; }

        /// <summary>The .NET format of a pattern.</summary>
        public static string GetFormat(DatePattern pattern)
        {
            switch (pattern)
            {
                case DatePattern.Long:
                case DatePattern.LONG:
                case DatePattern.LongDateTime:
                case DatePattern.LongUTCDateTimePattern:
                    return "yyyy-MM-dd HH:mm:ss";
                case DatePattern.LongUTCPattern:
                case DatePattern.ShortDate_ShortTime:
                    return "yyyy-MM-dd HH:mm";
                default:
                    return "yyyy-MM-dd";
            }
        }

        public override string GetValueText()
        {
            object value = GetPlainValue(this.Value ?? this.GetValueNode());
            if (!(value is DateTime)) return GetText(value);
            DateTime date = (DateTime)value;
            string zone = GetText(this.TimeZoneCode);
            if (!string.IsNullOrEmpty(zone) && zone != "UTC")
            {
                TimeZoneInfo timeZone = FindTimeZone(zone);
                if (timeZone != null) date = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(date, DateTimeKind.Utc), timeZone);
            }
            return date.ToString(GetFormat(this.Pattern), CultureInfo.InvariantCulture);
        }

        /// <summary>Windows time zone names the screens use, by their IANA names (Mono on Linux knows only these).</summary>
        private static readonly Dictionary<string, string> IanaTimeZones = new Dictionary<string, string>
        {
            { "China Standard Time", "Asia/Shanghai" },
            { "Central European Standard Time", "Europe/Warsaw" },
            { "Venezuela Standard Time", "America/Caracas" },
            { "GMT Standard Time", "Europe/London" },
            { "W. Europe Standard Time", "Europe/Berlin" },
            { "Romance Standard Time", "Europe/Paris" }
        };

        /// <summary>The time zone of a code (its Windows or IANA name), or null.</summary>
        private static TimeZoneInfo FindTimeZone(string zone)
        {
            string iana;
            foreach (string id in IanaTimeZones.TryGetValue(zone, out iana) ? new[] { zone, iana } : new[] { zone })
            {
                try
                {
                    return TimeZoneInfo.FindSystemTimeZoneById(id);
                }
                catch (TimeZoneNotFoundException) { }
                catch (InvalidTimeZoneException) { }
            }
            return null;
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            base.AddElementAttributes(writer);
            writer.AddAttribute("data-pattern", this.Pattern.ToString());
            AddTimeZone(writer);
        }

        private void AddTimeZone(HtmlTextWriter writer)
        {
            string zone = GetText(this.TimeZoneCode);
            if (!string.IsNullOrEmpty(zone)) writer.AddAttribute("data-timezone", zone);
        }
    }

    /// <summary>A date and time field.</summary>
    public class MVCViewDateTimeBox : MVCViewDateBox
    {
        public MVCViewDateTimeBox()
        {
            this.Pattern = DatePattern.LongDateTime;
        }

        public MVCViewDateTimeBox(string Id) : base(Id)
        {
            this.Pattern = DatePattern.LongDateTime;
        }

        /// <summary>Whether the value must fall within working hours (a boolean wrapper).</summary>
        public object ValidateWorkingHours { get; set; }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            base.AddElementAttributes(writer);
            if (IsTrue(this.ValidateWorkingHours)) writer.AddAttribute("data-workinghours", "true");
        }
    }

    /// <summary>A check box, checked when its value node holds true; it posts "true" when checked, else "false".</summary>
    public class MVCViewCheckBox : MVCViewControlElement
    {
        public MVCViewCheckBox() { }

        public MVCViewCheckBox(string Id) : base(Id) { }

        public override void Render(HtmlTextWriter writer)
        {
            this.AddCommonAttributes(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "true");
            if (IsTrue(this.Value ?? this.GetValueNode())) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            if (string.IsNullOrEmpty(this.Name) || !this.IsEnabled) return;
            // Posted after the box, so an unchecked box posts "false" and a checked one "true" first.
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.Name);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "false");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }
}
