/*
 * Exposes the instantiable employee edit controller, which takes all of its model filling and view
 * element behaviour from the abstract generated base without adding any members.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers
{
    using AlraBex.Mvc.Vortaltests.Models;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlraBex.Services.Contracts.Vortaltests;
    using AlraBex.Mvc.Vortaltests.Controllers.Generated;


    using AlraBex.Services.Contracts.Vortaltests.Generated;

    
    public class EmployeeEditController : EmployeeEditControllerGenerated 
    {
        /// <summary>
        /// The parameterless constructor only chains to the base, so construction runs the
        /// generated base setup unchanged.
        /// </summary>
        public EmployeeEditController() : base()    {
         }
    }
}
