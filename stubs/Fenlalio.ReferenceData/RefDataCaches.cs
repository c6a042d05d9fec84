// Stand-in for the reference data client caches (Fenlalio.ReferenceData.Entities.Client.Helpers): items built
// from .NET's own culture, region and time-zone data; an unknown code gives null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Client.Helpers
{
	/// <summary>Countries (ISO 3166 two-letter codes) from .NET's regions.</summary>
	public class LocationRefDataCache
	{
		public static readonly LocationRefDataCache Instance = new LocationRefDataCache();

		public LocationRefData Get(string code, string version, string norm) {
			RegionInfo region = RefDataSources.Regions.FirstOrDefault(r => string.Equals(r.TwoLetterISORegionName, code, StringComparison.OrdinalIgnoreCase));
			return region == null ? null : new LocationRefData { Code = region.TwoLetterISORegionName, Version = version, Norm = norm, Description = new RefDataDescription(region.EnglishName) };
		}
	}

	/// <summary>Currencies (ISO 4217 codes) from .NET's regions.</summary>
	public class CurrencyRefDataCache
	{
		public static readonly CurrencyRefDataCache Instance = new CurrencyRefDataCache();

		public CurrencyRefData Get(string code) {
			RegionInfo region = RefDataSources.Regions.FirstOrDefault(r => string.Equals(r.ISOCurrencySymbol, code, StringComparison.OrdinalIgnoreCase));
			return region == null ? null : new CurrencyRefData { Code = region.ISOCurrencySymbol, Description = new RefDataDescription(region.CurrencyEnglishName) };
		}
	}

	/// <summary>Languages (ISO 639 two-letter codes) from .NET's neutral cultures.</summary>
	public class LanguageRefDataCache
	{
		public static readonly LanguageRefDataCache Instance = new LanguageRefDataCache();

		public LanguageRefData Get(string code, string version, string norm) {
			CultureInfo culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).FirstOrDefault(c => string.Equals(c.TwoLetterISOLanguageName, code, StringComparison.OrdinalIgnoreCase));
			return culture == null ? null : new LanguageRefData { Code = culture.TwoLetterISOLanguageName, Version = version, Norm = norm, Description = new RefDataDescription(culture.EnglishName) };
		}
	}

	/// <summary>Cultures (e.g. pt-PT) from .NET's cultures.</summary>
	public class CultureRefDataCache
	{
		public static readonly CultureRefDataCache Instance = new CultureRefDataCache();

		public CultureRefData Get(string code) {
			CultureInfo culture = CultureInfo.GetCultures(CultureTypes.AllCultures).FirstOrDefault(c => c.Name.Length > 0 && string.Equals(c.Name, code, StringComparison.OrdinalIgnoreCase));
			return culture == null ? null : new CultureRefData { Code = culture.Name, Description = new RefDataDescription(culture.EnglishName) };
		}
	}

	/// <summary>Time zones from .NET's time-zone data.</summary>
	public class TimeZoneRefDataCache
	{
		public static readonly TimeZoneRefDataCache Instance = new TimeZoneRefDataCache();

		public TimeZoneRefData Get(string code) {
			TimeZoneInfo zone = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(z => string.Equals(z.Id, code, StringComparison.OrdinalIgnoreCase));
			return zone == null ? null : new TimeZoneRefData { Code = zone.Id, BaseUtcOffset = zone.BaseUtcOffset, Description = new RefDataDescription(zone.DisplayName) };
		}
	}

	/// <summary>Commercial terms: .NET holds none, so every code is unknown.</summary>
	public class CommercialTermRefDataCache
	{
		public static readonly CommercialTermRefDataCache Instance = new CommercialTermRefDataCache();

		public CommercialTermRefData Get(string code, string version, string norm) {
			return null;
		}
	}

	internal static class RefDataSources
	{
		private static List<RegionInfo> regions;

		/// <summary>The regions of .NET's specific cultures, one per country.</summary>
		public static List<RegionInfo> Regions {
			get {
				if(regions == null) {
					regions = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
						.Select(c => { try { return new RegionInfo(c.Name); } catch(ArgumentException) { return null; } })
						.Where(r => r != null)
						.GroupBy(r => r.TwoLetterISORegionName).Select(g => g.First()).ToList();
				}
				return regions;
			}
		}
	}
}
