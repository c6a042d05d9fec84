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

		// Windows time-zone ids and the IANA ids of the same zones (CLDR windowsZones, main territory), for
		// systems whose time-zone data is named the IANA way.
		private static readonly Dictionary<string, string> windowsToIana = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
			{ "Dateline Standard Time", "Etc/GMT+12" },
			{ "UTC-11", "Etc/GMT+11" },
			{ "Hawaiian Standard Time", "Pacific/Honolulu" },
			{ "Alaskan Standard Time", "America/Anchorage" },
			{ "Pacific Standard Time", "America/Los_Angeles" },
			{ "US Mountain Standard Time", "America/Phoenix" },
			{ "Mountain Standard Time", "America/Denver" },
			{ "Central America Standard Time", "America/Guatemala" },
			{ "Central Standard Time", "America/Chicago" },
			{ "Central Standard Time (Mexico)", "America/Mexico_City" },
			{ "Canada Central Standard Time", "America/Regina" },
			{ "SA Pacific Standard Time", "America/Bogota" },
			{ "Eastern Standard Time", "America/New_York" },
			{ "Venezuela Standard Time", "America/Caracas" },
			{ "Atlantic Standard Time", "America/Halifax" },
			{ "SA Western Standard Time", "America/La_Paz" },
			{ "Pacific SA Standard Time", "America/Santiago" },
			{ "Newfoundland Standard Time", "America/St_Johns" },
			{ "E. South America Standard Time", "America/Sao_Paulo" },
			{ "Argentina Standard Time", "America/Argentina/Buenos_Aires" },
			{ "SA Eastern Standard Time", "America/Cayenne" },
			{ "Greenland Standard Time", "America/Godthab" },
			{ "UTC-02", "Etc/GMT+2" },
			{ "Azores Standard Time", "Atlantic/Azores" },
			{ "Cape Verde Standard Time", "Atlantic/Cape_Verde" },
			{ "GMT Standard Time", "Europe/London" },
			{ "Greenwich Standard Time", "Atlantic/Reykjavik" },
			{ "W. Europe Standard Time", "Europe/Berlin" },
			{ "Central Europe Standard Time", "Europe/Budapest" },
			{ "Romance Standard Time", "Europe/Paris" },
			{ "Central European Standard Time", "Europe/Warsaw" },
			{ "W. Central Africa Standard Time", "Africa/Lagos" },
			{ "GTB Standard Time", "Europe/Bucharest" },
			{ "E. Europe Standard Time", "Europe/Chisinau" },
			{ "Egypt Standard Time", "Africa/Cairo" },
			{ "South Africa Standard Time", "Africa/Johannesburg" },
			{ "FLE Standard Time", "Europe/Kiev" },
			{ "Israel Standard Time", "Asia/Jerusalem" },
			{ "Arabic Standard Time", "Asia/Baghdad" },
			{ "Arab Standard Time", "Asia/Riyadh" },
			{ "Russian Standard Time", "Europe/Moscow" },
			{ "E. Africa Standard Time", "Africa/Nairobi" },
			{ "Iran Standard Time", "Asia/Tehran" },
			{ "Arabian Standard Time", "Asia/Dubai" },
			{ "Afghanistan Standard Time", "Asia/Kabul" },
			{ "Pakistan Standard Time", "Asia/Karachi" },
			{ "India Standard Time", "Asia/Kolkata" },
			{ "Nepal Standard Time", "Asia/Kathmandu" },
			{ "Bangladesh Standard Time", "Asia/Dhaka" },
			{ "SE Asia Standard Time", "Asia/Bangkok" },
			{ "China Standard Time", "Asia/Shanghai" },
			{ "Singapore Standard Time", "Asia/Singapore" },
			{ "Taipei Standard Time", "Asia/Taipei" },
			{ "Tokyo Standard Time", "Asia/Tokyo" },
			{ "Korea Standard Time", "Asia/Seoul" },
			{ "AUS Central Standard Time", "Australia/Darwin" },
			{ "AUS Eastern Standard Time", "Australia/Sydney" },
			{ "E. Australia Standard Time", "Australia/Brisbane" },
			{ "West Pacific Standard Time", "Pacific/Port_Moresby" },
			{ "New Zealand Standard Time", "Pacific/Auckland" },
			{ "Tonga Standard Time", "Pacific/Tongatapu" }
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
