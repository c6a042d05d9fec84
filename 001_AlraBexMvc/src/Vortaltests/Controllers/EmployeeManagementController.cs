/*
 * Declares an empty employee management controller whose behaviour all comes from the generated
 * base class it extends.
 */
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Services;


using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Mvc.Vortaltests.Controllers.Generated;

namespace AlraBex.Mvc.Vortaltests.Controllers
{
    public class EmployeeManagementController : EmployeeManagementControllerGenerated
    {
    } 
}
