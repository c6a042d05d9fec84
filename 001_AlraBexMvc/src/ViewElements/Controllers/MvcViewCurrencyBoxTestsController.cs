/*
 * Concrete currency box test controller that adds nothing to its generated base, so all model
 * filling and option building come from MvcViewCurrencyBoxTestsControllerGenerated.
 */
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Services.Contracts.ViewElements.Generated;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Resources;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class MvcViewCurrencyBoxTestsController : Generated.MvcViewCurrencyBoxTestsControllerGenerated
    {
       /// <summary>
       /// A public parameterless constructor calling the protected base constructor.
       /// </summary>
       public MvcViewCurrencyBoxTestsController(){}
    }
}
