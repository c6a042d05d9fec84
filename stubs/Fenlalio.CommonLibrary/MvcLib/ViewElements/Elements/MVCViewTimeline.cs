// Stand-in for the framework's timelines and bubble chart (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.
// MVCViewTimeline, MVCViewTimelineVertical, MVCViewTimelineHorizontal, MVCViewBubbleChart, their items and item
// creators): lists of dated (or sized) items, one per node of a collection value node, rendered as HTML lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>Makes one item per node of a collection value node.</summary>
    public class MVCViewItemCollectionCreator<TNode, TItem>
    {
        private readonly object _source;
        private readonly Func<TNode, TItem> _create;

        public MVCViewItemCollectionCreator(object source, Func<TNode, TItem> create)
        {
            _source = source;
            _create = create;
        }

        public IEnumerable<TItem> CreateItems()
        {
            return MVCViewElement.GetItems<TNode>(_source).Select(_create).ToList();
        }
    }

    /// <summary>A timeline: a title area with its dates and texts, then its items in order.</summary>
    public abstract class MVCViewTimeline : MVCViewElement
    {
        protected MVCViewTimeline(string Id) : base(Id) { }

        public object StartDate { get; set; }
        public object EndDate { get; set; }

        protected abstract IEnumerable<MVCViewElement> CreateItems();
        protected abstract IEnumerable<KeyValuePair<string, object>> Texts { get; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            foreach (KeyValuePair<string, object> text in new[] { new KeyValuePair<string, object>("start", this.StartDate), new KeyValuePair<string, object>("end", this.EndDate) }.Concat(this.Texts))
            {
                string value = GetText(text.Value, text.Value is DateTime ? "yyyy-MM-dd" : null);
                if (value == null) continue;
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "timeline-" + text.Key);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(value);
                writer.RenderEndTag();
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (MVCViewElement item in this.CreateItems())
            {
                if (item != null) item.Render(writer);
            }
            writer.RenderEndTag();
        }
    }

    /// <summary>An item of a timeline or chart: a list entry holding its fields as spans.</summary>
    public abstract class MVCViewTimelineItemBase : MVCViewElement
    {
        protected MVCViewTimelineItemBase(string Id) : base(Id) { }

        protected abstract IEnumerable<KeyValuePair<string, object>> Fields { get; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Li);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            foreach (KeyValuePair<string, object> field in this.Fields)
            {
                string value = GetText(field.Value);
                if (value == null) continue;
                writer.AddAttribute(HtmlTextWriterAttribute.Class, field.Key);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(value);
                writer.RenderEndTag();
            }
        }

        protected static KeyValuePair<string, object> Field(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }
    }

    public class MVCViewTimelineVertical : MVCViewTimeline
    {
        public MVCViewTimelineVertical(string Id) : base(Id) { }

        public object StartText { get; set; }
        public object EndText { get; set; }
        public object HasPreviousPhase { get; set; }
        public object HasNextPhase { get; set; }
        public MVCViewItemCollectionCreator<object, MVCViewTimelineVerticalItem> ItemCreator { get; set; }

        protected override IEnumerable<MVCViewElement> CreateItems()
        {
            return this.ItemCreator == null ? Enumerable.Empty<MVCViewElement>() : this.ItemCreator.CreateItems();
        }

        protected override IEnumerable<KeyValuePair<string, object>> Texts
        {
            get { return new[] { new KeyValuePair<string, object>("starttext", this.StartText), new KeyValuePair<string, object>("endtext", this.EndText) }; }
        }
    }

    public class MVCViewTimelineVerticalItem : MVCViewTimelineItemBase
    {
        public MVCViewTimelineVerticalItem(string Id) : base(Id) { }

        public object Position { get; set; }
        public object Type { get; set; }
        public object Date1 { get; set; }
        public object Date2 { get; set; }
        public object TextValue { get; set; }
        public object HasCheck { get; set; }

        protected override IEnumerable<KeyValuePair<string, object>> Fields
        {
            get { return new[] { Field("position", this.Position), Field("type", this.Type), Field("date1", this.Date1), Field("date2", this.Date2), Field("text", this.TextValue), Field("check", IsTrue(this.HasCheck) ? "\u2713" : null) }; }
        }
    }

    public class MVCViewTimelineVerticalItemValueNodeCreator<TNode, TModel>
    {
        public MVCViewTimelineVerticalItemValueNodeCreator(Func<TNode, MVCViewTimelineVerticalItem> create)
        {
            this.Create = create;
        }

        public Func<TNode, MVCViewTimelineVerticalItem> Create { get; private set; }
    }

    public class MVCViewTimelineVerticalItemValueNodeCollectionCreator<TNode, TModel> : MVCViewItemCollectionCreator<object, MVCViewTimelineVerticalItem>
    {
        public MVCViewTimelineVerticalItemValueNodeCollectionCreator(object source, MVCViewTimelineVerticalItemValueNodeCreator<TNode, TModel> creator)
            : base(MVCViewElement.GetItems<TNode>(source).Cast<object>().ToList(), node => creator.Create((TNode)node)) { }
    }

    public class MVCViewTimelineHorizontal : MVCViewTimeline
    {
        public MVCViewTimelineHorizontal(string Id) : base(Id) { }

        public object CurrentPhaseText { get; set; }
        public object PreviousPhaseText { get; set; }
        public object NextPhaseText { get; set; }
        public MVCViewItemCollectionCreator<object, MVCViewTimelineHorizontalItem> ItemCreator { get; set; }

        protected override IEnumerable<MVCViewElement> CreateItems()
        {
            return this.ItemCreator == null ? Enumerable.Empty<MVCViewElement>() : this.ItemCreator.CreateItems();
        }

        protected override IEnumerable<KeyValuePair<string, object>> Texts
        {
            get { return new[] { new KeyValuePair<string, object>("previous", this.PreviousPhaseText), new KeyValuePair<string, object>("current", this.CurrentPhaseText), new KeyValuePair<string, object>("next", this.NextPhaseText) }; }
        }
    }

    public class MVCViewTimelineHorizontalItem : MVCViewTimelineItemBase
    {
        public MVCViewTimelineHorizontalItem(string Id) : base(Id) { }

        public object Date { get; set; }
        public object TextValue { get; set; }
        public object HasCheck { get; set; }

        protected override IEnumerable<KeyValuePair<string, object>> Fields
        {
            get { return new[] { Field("date", this.Date), Field("text", this.TextValue), Field("check", IsTrue(this.HasCheck) ? "\u2713" : null) }; }
        }
    }

    public class MVCViewTimelineHorizontalItemValueNodeCreator<TNode, TModel>
    {
        public MVCViewTimelineHorizontalItemValueNodeCreator(Func<TNode, MVCViewTimelineHorizontalItem> create)
        {
            this.Create = create;
        }

        public Func<TNode, MVCViewTimelineHorizontalItem> Create { get; private set; }
    }

    public class MVCViewTimelineHorizontalItemValueNodeCollectionCreator<TNode, TModel> : MVCViewItemCollectionCreator<object, MVCViewTimelineHorizontalItem>
    {
        public MVCViewTimelineHorizontalItemValueNodeCollectionCreator(object source, MVCViewTimelineHorizontalItemValueNodeCreator<TNode, TModel> creator)
            : base(MVCViewElement.GetItems<TNode>(source).Cast<object>().ToList(), node => creator.Create((TNode)node)) { }
    }

    /// <summary>A chart of bubbles sized between DiameterMin and DiameterMax by their values.</summary>
    public class MVCViewBubbleChart : MVCViewElement
    {
        public MVCViewBubbleChart(string Id) : base(Id) { }

        public int DiameterMax { get; set; }
        public int DiameterMin { get; set; }
        public MVCViewItemCollectionCreator<object, MVCViewBubbleChartItem> ItemCreator { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            List<MVCViewBubbleChartItem> items = this.ItemCreator == null ? new List<MVCViewBubbleChartItem>() : this.ItemCreator.CreateItems().Where(i => i != null).ToList();
            List<decimal> values = items.Select(i => ToDecimal(i.ItemValue)).ToList();
            decimal max = values.Count == 0 ? 0 : values.Max();
            for (int index = 0; index < items.Count; index++)
            {
                decimal diameter = max <= 0 ? this.DiameterMin : this.DiameterMin + (this.DiameterMax - this.DiameterMin) * values[index] / max;
                items[index].Render(writer, (int)Math.Round(diameter));
            }
        }

        private static decimal ToDecimal(object value)
        {
            decimal result;
            return decimal.TryParse(GetText(value), NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0m;
        }
    }

    public class MVCViewBubbleChartItem : MVCViewElement
    {
        public MVCViewBubbleChartItem(string Id) : base(Id) { }

        public object Text { get; set; }
        public object Position { get; set; }
        public new object CssClass { get; set; }
        public object ItemValue { get; set; }
        public object IsPrivateProcedure { get; set; }

        public void Render(HtmlTextWriter writer, int diameter)
        {
            string css = GetText(this.CssClass);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "bubble" + (string.IsNullOrEmpty(css) ? "" : " " + css) + (IsTrue(this.IsPrivateProcedure) ? " private" : ""));
            writer.AddAttribute("data-position", GetText(this.Position) ?? "");
            writer.AddAttribute("data-value", GetText(this.ItemValue) ?? "");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, diameter + "px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, diameter + "px");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(GetText(this.Text) ?? string.Empty);
            writer.RenderEndTag();
        }
    }

    public class MVCViewBubbleItemValueNodeCreator<TNode, TModel>
    {
        public MVCViewBubbleItemValueNodeCreator(Func<TNode, MVCViewBubbleChartItem> create)
        {
            this.Create = create;
        }

        public Func<TNode, MVCViewBubbleChartItem> Create { get; private set; }
    }

    public class MVCViewBubbleItemValueNodeCollectionCreator<TNode, TModel> : MVCViewItemCollectionCreator<object, MVCViewBubbleChartItem>
    {
        // reads the source when the chart renders: TicketEdit fills the items after building the chart
        public MVCViewBubbleItemValueNodeCollectionCreator(object source, MVCViewBubbleItemValueNodeCreator<TNode, TModel> creator)
            : base(source, node => node is TNode ? creator.Create((TNode)node) : null) { }
    }
}
