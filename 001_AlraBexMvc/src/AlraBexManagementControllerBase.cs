using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc
{
    /// <summary>
    /// The Base controller class for all the controllers. This class is being user by all MVC Controllers as the base class.
    /// </summary>
    public abstract class AlraBexManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}
