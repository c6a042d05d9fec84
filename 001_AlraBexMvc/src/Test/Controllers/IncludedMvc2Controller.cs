/*
 * Concrete subclass that makes the abstract generated controller instantiable, adding no
 * behaviour.
 */
using System.Web.Mvc;
using AlraBex.Mvc.Test.Controllers.Generated;

using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers
{
    public class IncludedMvc2Controller : IncludedMvc2ControllerGenerated
    {
    }
}
