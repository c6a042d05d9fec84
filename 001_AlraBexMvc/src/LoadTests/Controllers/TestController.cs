/*
 * Exposes a Ping action that passes a fresh load-test service client, the located thread manager
 * and all nullable parameters unchanged to an inherited Ping overload, then returns an empty
 * result.
 */
using AlraBex.Services.Contracts.LoadTests;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlraBex.Mvc.LoadTests.Controllers
{
    public class TestController : VortalControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (LoadTestsServiceClient pingService = new LoadTestsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), pingService, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
