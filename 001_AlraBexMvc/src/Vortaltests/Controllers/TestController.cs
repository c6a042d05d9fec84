/*
 * Exposes a Ping action that forwards its optional sleep and routing flags, a thread manager and a
 * service client to the base Ping.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.AOP;

namespace AlraBex.Mvc.Vortaltests.Controllers
{
	public class TestController : VortalControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			using (VortaltestsServiceClient sc = new VortaltestsServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), sc, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			// The action returns an empty result, so it writes no response body.
			return new EmptyResult();
		}
	}
}
