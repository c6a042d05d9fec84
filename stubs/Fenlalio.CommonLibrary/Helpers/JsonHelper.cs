// Stand-in for the framework's JSON helper (Fenlalio.CommonLibrary.Helpers.JsonHelper): a value as the
// JSON text of an HTML attribute (the renderer encodes it as it writes the attribute).
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class JsonHelper
    {
        public static string SerializeToHtmlAttribute<T>(this T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
