/*
 * Provides a Ping action that hands its optional sleep and routing arguments, a thread manager
 * from the service locator and a service client to an inherited Ping overload.
 */
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;

using AlraBex.Services.Contracts.ViewElements;

namespace AlraBex.Mvc.ViewElements.Controllers
{
	public class TestController : VortalControllerBase
	{
		public ActionResult Ping( int? feSleep,int? beSleep,bool? goToBE,int? dbSleep,bool? goToDB)
		{
			// The client is disposed once that call returns.
			using (var svc = new ViewElementsServiceClient())
			{
				Ping( ServiceLocator.GetService<IThreadManager>(), svc,feSleep,beSleep,goToBE,dbSleep,goToDB );
                
            }

			return new EmptyResult();
		}
	}
}
