// Stand-in for the framework's drop-down list (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect,
// MVCViewOption, MVCViewOptionCreator<T>, and in Fenlalio.CommonLibrary.Helpers the option creators over value node
// collections and MVCViewEnumDropDownOrientation): a select whose options are made, one per node of a collection
// value node, by the controller's creator function.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewSelect : MVCViewControlElement
    {
        public MVCViewSelect() { }

        public MVCViewSelect(string Id) : base(Id) { }

        /// <summary>Makes the options.</summary>
        public MVCViewOptionCollectionCreatorBase ItemCreator { get; set; }
        public int Size { get; set; }
        public bool LoadMSDropdownScript { get; set; }
        public Fenlalio.CommonLibrary.Helpers.MVCViewEnumDropDownOrientation DropDownOrientation { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.AddCommonAttributes(writer);
            if (this.Size > 0) writer.AddAttribute(HtmlTextWriterAttribute.Size, this.Size.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            string selectedValue = this.GetValueText();
            if (this.ItemCreator != null)
            {
                List<MVCViewOption> options = this.ItemCreator.CreateOptions().Where(o => o != null).ToList();
                bool anySelected = options.Any(o => o.Selected);
                foreach (MVCViewOption option in options)
                {
                    option.Render(writer, option.Selected || (!anySelected && selectedValue != null && selectedValue == GetText(option.Value)));
                }
            }
            writer.RenderEndTag();
        }
    }

    public class MVCViewOption : MVCViewElement
    {
        public MVCViewOption() { }

        public MVCViewOption(string Id) : base(Id) { }

        /// <summary>The text shown (a value wrapper, node or string).</summary>
        public object Text { get; set; }
        /// <summary>The value posted (a value wrapper, node or string).</summary>
        public object Value { get; set; }
        public bool Selected { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.Render(writer, this.Selected);
        }

        /// <summary>Writes the option on one line, so that its text is exactly the option's text.</summary>
        public void Render(HtmlTextWriter writer, bool selected)
        {
            writer.WriteBeginTag("option");
            writer.WriteAttribute("value", GetText(this.Value) ?? string.Empty, true);
            if (selected) writer.WriteAttribute("selected", "selected");
            writer.Write(HtmlTextWriter.TagRightChar);
            writer.WriteEncodedText(GetText(this.Text) ?? GetText(this.Value) ?? string.Empty);
            writer.WriteEndTag("option");
        }
    }

    /// <summary>Makes the option of one node.</summary>
    public class MVCViewOptionCreator<TNode>
    {
        public MVCViewOptionCreator(Func<TNode, MVCViewOption> create)
        {
            this.Create = create;
        }

        public Func<TNode, MVCViewOption> Create { get; private set; }
    }

    /// <summary>Makes the options of a select.</summary>
    public abstract class MVCViewOptionCollectionCreatorBase
    {
        public abstract IEnumerable<MVCViewOption> CreateOptions();
    }

    /// <summary>Makes one option per node of a collection value node.</summary>
    public class MVCViewOptionNodeCollectionCreator<TNode> : MVCViewOptionCollectionCreatorBase
    {
        private readonly object _source;
        private readonly Func<TNode, MVCViewOption> _create;

        public MVCViewOptionNodeCollectionCreator(object source, Func<TNode, MVCViewOption> create)
        {
            _source = source;
            _create = create;
        }

        public override IEnumerable<MVCViewOption> CreateOptions()
        {
            return GetItemsOf(_source).Select(_create).ToList();
        }

        private static IEnumerable<TNode> GetItemsOf(object source)
        {
            return MVCViewElement.GetItems<TNode>(source);
        }
    }
}

namespace Fenlalio.CommonLibrary.Helpers
{
    public enum MVCViewEnumDropDownOrientation
    {
        None,
        Below,
        Bottom,
        Down
    }

    /// <summary>Makes the option of a node of a model collection.</summary>
    public class MVCViewOptionValueNodeCreator<TNode, TModel> : MVCViewOptionCreator<TNode>
    {
        public MVCViewOptionValueNodeCreator(Func<TNode, MVCViewOption> create) : base(create) { }
    }

    /// <summary>One option per model node of a collection value node.</summary>
    public class MVCViewOptionValueNodeCollectionCreator<TNode, TModel> : MVCViewOptionNodeCollectionCreator<TNode>
    {
        public MVCViewOptionValueNodeCollectionCreator(object source, MVCViewOptionCreator<TNode> creator) : base(source, creator.Create) { }

        public MVCViewOptionValueNodeCollectionCreator(object source, Func<TNode, MVCViewOption> create) : base(source, create) { }
    }

    /// <summary>One option per primitive node of a collection value node.</summary>
    public class MVCViewOptionPrimitiveValueNodeCollectionCreator<TNode, TValue> : MVCViewOptionNodeCollectionCreator<TNode>
    {
        public MVCViewOptionPrimitiveValueNodeCollectionCreator(object source, MVCViewOptionCreator<TNode> creator) : base(source, creator.Create) { }

        public MVCViewOptionPrimitiveValueNodeCollectionCreator(object source, Func<TNode, MVCViewOption> create) : base(source, create) { }
    }
}
