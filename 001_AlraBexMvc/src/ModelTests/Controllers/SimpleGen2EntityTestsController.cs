/*
 * A concrete controller that inherits all of its behavior from its generated base class.
 */
using AlraBex.Mvc.ModelTests.Controllers.Generated;

namespace AlraBex.Mvc.ModelTests.Controllers
{
    public class SimpleGen2EntityTestsController : SimpleGen2EntityTestsControllerGenerated
    {

    }
}
