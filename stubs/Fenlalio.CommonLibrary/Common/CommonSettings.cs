// Stand-in for the framework's settings (Fenlalio.CommonLibrary.Common.CommonSettings): read from the
// application's appSettings (keys named as the properties).
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonSettings
    {
        public static string SystemUserCode
        {
            get { return ConfigurationManager.AppSettings["SystemUserCode"]; }
        }

        public static string SystemCompanyCode
        {
            get { return ConfigurationManager.AppSettings["SystemCompanyCode"]; }
        }

        public static string PortalCode
        {
            get { return ConfigurationManager.AppSettings["PortalCode"]; }
        }

        /// <summary>The application of the settings (the first application when none is set).</summary>
        public static ApplicationNamesEnum ApplicationName
        {
            get
            {
                string value = ConfigurationManager.AppSettings["ApplicationName"];
                return string.IsNullOrEmpty(value) ? default(ApplicationNamesEnum) : (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), value);
            }
        }

        /// <summary>The fewest characters a simple search takes (0, no minimum, when none is set).</summary>
        public static int SimpleSearchMinCharacters
        {
            get
            {
                string value = ConfigurationManager.AppSettings["SimpleSearchMinCharacters"];
                return string.IsNullOrEmpty(value) ? 0 : int.Parse(value);
            }
        }
    }
}
