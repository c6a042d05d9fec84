/*
 * Concrete creator for the test's second include; it adds nothing to the generated base and only
 * forwards the parent model.
 */
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    public class SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreator : SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreatorGenerated
    {
        public SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreator(SingleIncludeNonPrimitiveValueBindTestModel parentModel) : base(parentModel)
        {
        }
    }
}
