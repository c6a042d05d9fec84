/*
 * Exposes a ping action that passes its optional sleep and routing flags to an inherited Ping
 * overload. It also passes a thread manager from the service locator and a new service client. It
 * then returns an empty result.
 */
using AlraBex.Mvc.ActionsTests.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlraBex.Mvc.ActionsTests.Controllers
{
    public class TestController :VortalControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed only after the inherited call returns.
            using (var svc = new Services.Contracts.ActionsTests.ActionsTestsServiceClient())
            {
                Ping(
                    Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(),
                    svc, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
