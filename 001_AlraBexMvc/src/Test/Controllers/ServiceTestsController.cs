/*
 * Each action override here first sends a ServiceTests request to the test service, then returns
 * whatever the generated base class builds for that action. The service call runs before the base
 * result is created, so an exception from it ends the action without reaching the base method.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlraBex.Mvc.Test.Controllers.Generated;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlraBex.Mvc.Test.Controllers
{
    public class ServiceTestsController 
      : ServiceTestsControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult AssemblyInternal()
        {
            callService();
            return base.AssemblyInternal();
        }

        protected override ActionResult IncludeAssemblyInternal()
        {
            callService();
            return base.IncludeAssemblyInternal();
        }

        protected override ActionResult AssemblyIncludeInternal()
        {
            callService();
            return base.AssemblyIncludeInternal();
        }

        protected override ActionResult BlockAssemblyInternal()
        {
            callService();
            return base.BlockAssemblyInternal();
        }

        protected override ActionResult AssemblyBlockInternal()
        {
            callService();
            return base.AssemblyBlockInternal();
        }

        protected override ActionResult ExcludeAssemblyInternal()
        {
            callService();
            return base.ExcludeAssemblyInternal();
        }

        protected override ActionResult AssemblyExcludeInternal()
        {
            callService();
            return base.AssemblyExcludeInternal();
        }

        /// <summary>
        /// A new client is created and disposed on every call, so none outlives a single action.
        /// The service's return value is discarded.
        /// </summary>
        private void callService()
        {
            using (TestServiceClient testClient = new TestServiceClient())
            {
                // The request carries the CurrentUserContext supplied through the controller's
                // base classes.
                testClient.ServiceTests(new ServiceTestsRequestMessage(CurrentUserContext));
            }
        }
    }
}
