/*
 * Ping is a test action. It forwards the optional sleep and routing arguments to the base Ping,
 * together with a thread manager from the service locator and a new model-tests service client.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Controllers
{
    public class TestController : VortalControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client as soon as base.Ping returns.
            using (var service = new ModelTestsServiceClient())
                base.Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            return new EmptyResult();
        }
    }
}
