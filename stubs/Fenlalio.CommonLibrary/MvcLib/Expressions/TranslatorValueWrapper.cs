// Stand-in for the framework's translated text (Fenlalio.CommonLibrary.MvcLib.Expressions.TranslatorValueWrapper):
// a sentence of the translator, or the default text when the translator has none.
using System;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class TranslatorValueWrapper : IValueWrapper<string>
    {
        public string ScreenCode { get; set; }

        public SentenceTypeDataContract ScopeCode { get; set; }

        public IValueWrapper<string> DefaultValue { get; set; }

        public string Value
        {
            get { return TranslatorManager.GetSentenceValue(ScreenCode, ScopeCode) ?? (DefaultValue == null ? null : DefaultValue.Value); }
        }

        public bool HasValue
        {
            get { return Value != null; }
        }
    }
}
