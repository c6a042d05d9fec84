/*
 * Test controller that seeds its model's SampleAttribute with a new entity carrying a fixed name,
 * then runs the base initialization.
 */
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.Test.Controllers.Generated;

namespace AlraBex.Mvc.Test.Controllers
{
    public class SingleIncludeNonPrimitiveValueBindTestController : SingleIncludeNonPrimitiveValueBindTestControllerGenerated
    {
        public override void InitializeElements() 
        {
            // The entity must exist before its Name can be set.
            Model.SampleAttribute.Value = new SampleEntityModel();
            Model.SampleAttribute.Value.Name.Value = "VALUEBIND INCLUDE TESTS";
            // Called last so base initialization sees the seeded value.
            base.InitializeElements();
        }
    }
}
