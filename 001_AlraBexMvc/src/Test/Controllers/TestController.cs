/*
 * Ping action that opens a TestServiceClient and passes it to the base Ping, together with the
 * thread manager and the optional sleep and routing arguments.
 */
using AlraBex.Services.Contracts.Test;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;

namespace AlraBex.Mvc.Test.Controllers
{
  public class TestController : VortalControllerBase
  {
    #region ControlMethods

    #region Ping

    public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
    {
      // The using block disposes the client once base.Ping returns, and the response is always
      // empty.
      using (TestServiceClient service = new TestServiceClient())
      {
        base.Ping(ServiceLocator.GetService<IThreadManager>(), (IService)service, feSleep, beSleep, goToBE, dbSleep, goToDB);
      }
      return new EmptyResult();
    }
    #endregion

    #endregion ControlMethods

  }
}
