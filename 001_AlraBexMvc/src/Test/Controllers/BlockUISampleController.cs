using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlraBex.Mvc.Test.Controllers.Generated;

namespace AlraBex.Mvc.Test.Controllers
{
    /// <summary>
    /// Controller that handles the view Test.BlockUISample.BlockUISample - Type: Fenlalio.CommonLibrary.MvcLib.Controllers.Controller
    /// </summary>
    public class BlockUISampleController : BlockUISampleControllerGenerated
    {
    }
}
