// Stand-in for the translator client (Fenlalio.Translator.Services.Contracts.Core.TranslatorManager and
// SentenceTypeDataContract): no translations are stored, so a sentence has no translated text and the
// caller's default text stands.
namespace Fenlalio.Translator.Services.Contracts.Core
{
	/// <summary>The kind of a sentence.</summary>
	public enum SentenceTypeDataContract
	{
		Other = 0,
		Label = 1,
		ValidationMessage = 2,
		StepName = 3
	}

	/// <summary>Looks up translated sentences.</summary>
	public static class TranslatorManager
	{
		/// <summary>The translated text of the sentence: none is stored, so null (the caller's default text applies).</summary>
		public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract sentenceType) {
			return null;
		}

		/// <summary>The language to fall back to: without translations, the language itself.</summary>
		public static string GetFallBackLanguage(string languageCode) {
			return languageCode;
		}
	}
}
