/*
 * Concrete controller that uses the generated base class behavior unchanged and adds no overrides.
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using System.Web.Mvc;
using System.Web.Routing;
using AlraBex.Services.Contracts.Test;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers
{
  public class ScriptsAndCssSpecificationTestsController : ScriptsAndCssSpecificationTestsControllerGenerated
  {
  }
}
