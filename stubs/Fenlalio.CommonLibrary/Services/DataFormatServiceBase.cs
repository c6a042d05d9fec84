// Stand-in for the framework's data format service (Fenlalio.CommonLibrary.Services.DataFormatServiceBase): dates
// shown in a culture's long pattern and a time zone, from .NET's culture and time-zone data.
using System;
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

		private static TimeZoneInfo FindZone(string id) {
			if(string.Equals(id, "UTC", StringComparison.OrdinalIgnoreCase)) {
				return TimeZoneInfo.Utc;
			}
			try {
				return TimeZoneInfo.FindSystemTimeZoneById(id);
			}
			catch(TimeZoneNotFoundException) {
				foreach(TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones()) {
					if(zone.StandardName == id || zone.DisplayName == id) {
						return zone;
					}
				}
				throw;
			}
		}
	}
}
