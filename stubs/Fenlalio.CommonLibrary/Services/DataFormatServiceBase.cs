// Stand-in for the framework's data format service (Fenlalio.CommonLibrary.Services.DataFormatServiceBase): dates
// shown in a culture's long pattern and a time zone, from .NET's culture and time-zone data.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Fenlalio.CommonLibrary.Services
{
	public class DataFormatServiceBase
	{
		public static DataFormatServiceBase Instance { get; } = new DataFormatServiceBase();

		/// <summary>The UTC date and time in the time zone, written in the culture's long date and time pattern.</summary>
		public virtual string FormatToLongUTCDateTimePattern(DateTime utcDateTime, string cultureCode, string timeZoneCode) {
			CultureInfo culture = string.IsNullOrEmpty(cultureCode) ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(cultureCode);
			TimeZoneInfo zone = string.IsNullOrEmpty(timeZoneCode) ? TimeZoneInfo.Utc : FindZone(timeZoneCode);
			DateTime local = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc), zone);
			return local.ToString(culture.DateTimeFormat.FullDateTimePattern, culture);
		}

		// The Windows time-zone ids the screens name and the IANA ids of the same zones (CLDR windowsZones, main
		// territory), for systems whose time-zone data is named the IANA way.
		private static readonly Dictionary<string, string> windowsToIana = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
			{ "Venezuela Standard Time", "America/Caracas" },
			{ "Central European Standard Time", "Europe/Warsaw" },
			{ "China Standard Time", "Asia/Shanghai" }
		};

		/// <summary>The zone of the id (Windows or IANA), from the system's time-zone data.</summary>
		private static TimeZoneInfo FindZone(string id) {
			if(string.Equals(id, "UTC", StringComparison.OrdinalIgnoreCase)) {
				return TimeZoneInfo.Utc;
			}
			try {
				return TimeZoneInfo.FindSystemTimeZoneById(id);
			}
			catch(TimeZoneNotFoundException) {
				string ianaId;
				if(windowsToIana.TryGetValue(id, out ianaId)) {
					return TimeZoneInfo.FindSystemTimeZoneById(ianaId);
				}
				throw;
			}
		}
	}
}
