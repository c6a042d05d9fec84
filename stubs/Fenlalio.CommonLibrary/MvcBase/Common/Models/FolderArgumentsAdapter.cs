// Stand-in for the framework's folder models adapter (Fenlalio.CommonLibrary.MvcBase.Common.Models): a folder's
// stored arguments as the arguments a folder of a tool bar sends.
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static class FolderArgumentsAdapter
    {
        /// <summary>Each stored argument (name and value), in order.</summary>
        public static MVCViewArgumentCollection TransformToCUDList(this NodeBase<FolderArgumentModelValueNode> arguments)
        {
            return new MVCViewArgumentCollection(arguments.Where(a => a != null && a.Value != null)
                .Select(a => new MVCViewArgument { Name = a.Value.Name.Value, Value = new StringValueWrapper(a.Value.Value.Value) }));
        }
    }
}
