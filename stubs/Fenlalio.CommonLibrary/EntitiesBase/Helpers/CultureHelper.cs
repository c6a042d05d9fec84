// Stand-in for the framework's culture helper (Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper): the
// number format entities write decimals with.
using System.Globalization;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
	/// <summary>Formats for values that entities serialize.</summary>
	public static class CultureHelper
	{
		private static readonly NumberFormatInfo decimalPlacesConfig = CreateDecimalPlacesConfig();

		/// <summary>Invariant number format, without group separators, keeping up to 10 decimal places (read back with the invariant culture).</summary>
		public static NumberFormatInfo DecimalPlacesConfig => decimalPlacesConfig;

		private static NumberFormatInfo CreateDecimalPlacesConfig() {
			NumberFormatInfo format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
			format.NumberGroupSeparator = string.Empty;
			format.NumberDecimalDigits = 10;
			return NumberFormatInfo.ReadOnly(format);
		}
	}
}
