// Stand-in for the framework's Ping controller base (Fenlalio.CommonLibrary.MvcLib.Controllers.VortalControllerBase):
// Ping makes the front end wait feSleep milliseconds, then, unless goToBE is false, pings the service, whose
// back end waits beSleep milliseconds and, when goToDB, goes to its database after dbSleep milliseconds.
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class VortalControllerBase : Controller
    {
        protected void Ping(IThreadManager threadManager, IService service, int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            if (feSleep.HasValue)
                threadManager.Sleep(feSleep.Value);
            if (goToBE != false)
                service.Ping(beSleep, dbSleep, goToDB);
            Response.Write("OK");
        }
    }
}
