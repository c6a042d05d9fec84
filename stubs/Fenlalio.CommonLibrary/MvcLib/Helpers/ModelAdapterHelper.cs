// Stand-in for the framework's model adapter helper (Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper):
// copies the audit data a data contract carries into the model made from it.
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class ModelAdapterHelper
    {
        public static void FillModelAudit(this MVCModelBase model, object dataContract)
        {
            ModelHelper.CopyAuditData(dataContract, model);
        }
    }
}
