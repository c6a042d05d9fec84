// Stand-in for the framework's multi-language text nodes (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes):
// one text per language, each a LocalizedStringValueNode child; Value is the text of the current culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class LocalizedStringValueNode : ValueNodeBase<string, INode>
    {
        public LocalizedStringValueNode() { }

        public LocalizedStringValueNode(string language, string value) : base(value)
        {
            Language = language;
        }

        public string Language { get; set; }
    }

    [Serializable]
    public class MultiLanguageStringValueNode : ValueNodeBase<string, LocalizedStringValueNode>
    {
        /// <summary>The text of the current UI culture.</summary>
        public override string Value
        {
            get
            {
                LocalizedStringValueNode node = Find(CultureInfo.CurrentUICulture.Name);
                return node == null ? null : node.Value;
            }
            set { SetValueFromCulture(CultureInfo.CurrentUICulture.Name, value); }
        }

        public override bool HasValue
        {
            get { return ChildNodes.Any(node => node.Value != null); }
        }

        public IEnumerable<LocalizedStringValueNode> GetAllValues()
        {
            return ChildNodes;
        }

        public void SetValueFromCulture(string language, string value)
        {
            LocalizedStringValueNode node = Find(language);
            if (node == null)
            {
                AddChildNode(new LocalizedStringValueNode(language, value));
            }
            else
            {
                node.Value = value;
            }
        }

        private LocalizedStringValueNode Find(string language)
        {
            return ChildNodes.FirstOrDefault(node => string.Equals(node.Language, language, StringComparison.OrdinalIgnoreCase));
        }
    }
}
