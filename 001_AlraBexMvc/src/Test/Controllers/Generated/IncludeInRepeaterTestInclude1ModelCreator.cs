/*
 * Customizes the generated creator of one repeater item's included model. When its base class
 * finds that the included controller has no model yet, this override also runs that controller's
 * Index action while the new model is being set up.
 */
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    public class IncludeInRepeaterTestInclude1ModelCreator: IncludeInRepeaterTestInclude1ModelCreatorGenerated
    {
        public IncludeInRepeaterTestInclude1ModelCreator(IncludeInRepeaterTestModel parentModel, StringValueNode item, int itemIndex) : base(parentModel,item,itemIndex)
        {
		}

        protected override void InitIncludeModel(MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel> includeElement)
        {
            base.InitIncludeModel(includeElement);
            // This hook is reached only when LoadModel sees a null Model, so Index does not run on
            // later loads of an item whose model already exists.
            includeElement.IncludedController.Index();
        }
    }
}
