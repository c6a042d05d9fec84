/*
 * Overrides two generated load-test actions so each one forwards a request to the load-test
 * service and answers with an empty result. Both actions open a LoadTestsServiceClient for a
 * single call and build a request that carries CurrentUserContext. They return EmptyResult
 * whatever the service sends back.
 */
using AlraBex.Mvc.LoadTests.Controllers.Generated;
using AlraBex.Services.Contracts.LoadTests;
using System.Web.Mvc;

namespace AlraBex.Mvc.LoadTests.Controllers
{
    public class LoadTestsController : LoadTestsControllerGenerated
    {
        #region Actions

        protected override ActionResult CallOpenFileLoadTestInternal()
        {
            using (LoadTestsServiceClient serviceProxy = new LoadTestsServiceClient())
            {
                // The path is read from the model's FilePath node, which the model constructor
                // always creates.
                OpenFileLoadTestRequestMessage request = new OpenFileLoadTestRequestMessage(CurrentUserContext)
                {
                    FilePath = Model.FilePath.Value
                };
    
                OpenFileLoadTestResponseMessage response = serviceProxy.OpenFileLoadTest(request);
                return new EmptyResult();
            }
        }
        
        protected override ActionResult CallExceptionLoadTestInternal()
        {
            using (LoadTestsServiceClient serviceProxy = new LoadTestsServiceClient())
            {
                ExceptionLoadTestRequestMessage request = new ExceptionLoadTestRequestMessage(CurrentUserContext);
    
                ExceptionLoadTestResponseMessage response = serviceProxy.ExceptionLoadTest(request);
                return new EmptyResult();
            }
        }
        #endregion

    }
}
