// Stand-in for the framework's include model creator (Fenlalio.CommonLibrary.MvcLib.Controllers.IMVCIncludeModelCreator):
// makes the included screen's controller and model for an include element.
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public interface IMVCIncludeModelCreator<TController, TModel, TParentModel>
        where TController : NextWayMVCControllerBase<TModel>
        where TModel : MVCInstanceModelBase, INode
    {
        void LoadModel(MVCViewInclude<TController, TModel, TParentModel> includeElement);
    }
}
