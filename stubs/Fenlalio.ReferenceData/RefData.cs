// Stand-in for the reference data entities (Fenlalio.ReferenceData.Entities.Core): countries, currencies,
// languages, cultures, time zones and commercial terms, each with its code, version, norm and description.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>A description per language (the language of .NET's data when no other is known).</summary>
	[Serializable]
	public class RefDataDescription
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public RefDataDescription(string defaultValue) {
			DefaultValue = defaultValue;
		}

		public string DefaultValue { get; private set; }

		public void Add(string languageCode, string value) {
			values[languageCode] = value;
		}

		/// <summary>The description in the language, or its neutral language, or the default one.</summary>
		public string GetValueFromCulture(string languageCode) {
			string value;
			if(languageCode != null && (values.TryGetValue(languageCode, out value) || values.TryGetValue(languageCode.Split('-')[0], out value))) {
				return value;
			}
			return DefaultValue;
		}

		/// <summary>The description in the language only when exactCultureOnly, else as GetValueFromCulture(languageCode).</summary>
		public string GetValueFromCulture(string languageCode, bool exactCultureOnly) {
			string value;
			if(!exactCultureOnly) {
				return GetValueFromCulture(languageCode);
			}
			return languageCode != null && values.TryGetValue(languageCode, out value) ? value : null;
		}

		public override string ToString() {
			return DefaultValue;
		}
	}

	/// <summary>Base of the reference data items.</summary>
	[Serializable]
	public abstract class RefDataBase
	{
		public string Code { get; set; }
		public string Version { get; set; }
		public string Norm { get; set; }
		public RefDataDescription Description { get; set; }
	}

	[Serializable]
	public class LocationRefData : RefDataBase { }

	[Serializable]
	public class CurrencyRefData : RefDataBase { }

	[Serializable]
	public class LanguageRefData : RefDataBase { }

	[Serializable]
	public class CultureRefData : RefDataBase { }

	[Serializable]
	public class TimeZoneRefData : RefDataBase
	{
		public TimeSpan BaseUtcOffset { get; set; }
	}

	[Serializable]
	public class CommercialTermRefData : RefDataBase { }
}
