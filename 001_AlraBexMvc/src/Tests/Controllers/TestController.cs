/*
 * A Ping action passes its optional sleep and routing arguments to the base controller's Ping,
 * along with a thread manager from the service locator and a tests service client, and then
 * returns an empty result.
 */
namespace AlraBex.Mvc.Tests.Controllers {
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public class TestController : VortalControllerBase {
        
        public System.Web.Mvc.ActionResult Ping(System.Nullable<int> feSleep, System.Nullable<int> beSleep, System.Nullable<bool> goToBE, System.Nullable<int> dbSleep, System.Nullable<bool> goToDB) {
            // The client is disposed when the using block ends, so base.Ping must be finished with
            // it by the time it returns.
            using(AlraBex.Services.Contracts.Tests.TestsServiceClient service = new AlraBex.Services.Contracts.Tests.TestsServiceClient()) {
                base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), (Fenlalio.CommonLibrary.SOA.IService)service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
