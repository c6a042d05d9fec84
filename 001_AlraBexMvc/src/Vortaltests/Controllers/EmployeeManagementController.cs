using System.Web.Mvc;

using NextWay.CommonBusiness.Mvc;

using Vortal.CommonLibrary.MvcLib.ViewElements;
using Vortal.CommonLibrary.AOP;
using Vortal.CommonLibrary.Services;

using NextWay.Services.Community.Contracts.Requests.AccountApi;
using Vortal.ReferenceData.Mvc;
using Vortal.ReferenceData.Mvc.Client;
using NextWay.ReferenceData.Mvc.Client;

using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Mvc.Vortaltests.Processes.EmployeeManagement;
using AlraBex.Mvc.Vortaltests.Controllers.Generated;

namespace AlraBex.Mvc.Vortaltests.Controllers
{
    /// <summary>
    /// Hand-written side of the controller; all behaviour comes from the generated base class, and
    /// custom members go here.
    /// </summary>
    public class EmployeeManagementController : EmployeeManagementControllerGenerated
    {
    } 
}
