// Stand-in for the framework's portal settings (Fenlalio.CommonLibrary.Common.Settings.Portals.PortalSettingsCollection):
// the overflow limits of a number field of a portal, which are those of .NET's decimal type.
using System;

namespace Fenlalio.CommonLibrary.Common.Settings.Portals
{
	/// <summary>The limits a number field takes before it overflows.</summary>
	[Serializable]
	public class OverflowSettings
	{
		public string PortalCode { get; set; }
		public string NumberDataMask { get; set; }
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
	}

	public static class PortalSettingsCollection
	{
		/// <summary>The overflow limits of a number field of the portal with the given data mask.</summary>
		public static OverflowSettings GetOverflowSettings<TMask>(string portalCode, TMask numberDataMask) {
			return new OverflowSettings { PortalCode = portalCode, NumberDataMask = numberDataMask.ToString(), MinValue = decimal.MinValue, MaxValue = decimal.MaxValue };
		}
	}
}
