/*
 * Overrides the creation hook so that a newly included controller runs its Index action, which
 * yields the model the base creator then registers and keys.
 */
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.Test.Controllers.Generated
{  
  public class SingleIncludeTestInclude1ModelCreator : SingleIncludeTestInclude1ModelCreatorGenerated
  {

    public SingleIncludeTestInclude1ModelCreator(SingleIncludeTestModel parentModel)
      : base(parentModel)
    { }

    protected override void InitIncludeModel(MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel> includeElement)
    {
      base.InitIncludeModel(includeElement);

      includeElement.IncludedController.Index();
    }

  }
}
