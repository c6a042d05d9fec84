// Stand-in for the framework's culture helper (Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper): the
// culture the request's values are read and written in.
using System.Globalization;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class MvcCultureHelper
    {
        /// <summary>The culture of the current request's thread.</summary>
        public static CultureInfo Current
        {
            get { return CultureInfo.CurrentCulture; }
        }
    }
}
