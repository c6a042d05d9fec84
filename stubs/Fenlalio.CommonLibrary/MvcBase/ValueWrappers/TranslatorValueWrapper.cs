// Stand-in for the framework's translated sentence (Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper):
// the translation of the sentence ScreenCode of kind ScopeCode, else (the translator stand-in stores none) the
// default text.
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers
{
    public class TranslatorValueWrapper : IValueWrapper<string>
    {
        public string ScreenCode { get; set; }

        public SentenceTypeDataContract ScopeCode { get; set; }

        public IValueWrapper<string> DefaultValue { get; set; }

        public string Value
        {
            get
            {
                return TranslatorManager.GetSentenceValue(ScreenCode, ScopeCode) ?? (DefaultValue == null ? null : DefaultValue.Value);
            }
        }

        public bool HasValue
        {
            get { return Value != null; }
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
