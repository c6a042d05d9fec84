/*
 * Default validator for the custom-select parameters model: OnValidate accepts every node, so no
 * parameter is rejected unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityIndexCustomSelectQueryParametersModelValidatorGenerated : NodeValidator<SimpleGen2EntityIndexCustomSelectQueryParametersModel>
    {
        //defauld generated validator 
        protected override bool OnValidate(SimpleGen2EntityIndexCustomSelectQueryParametersModel node)
        {
            var retVal = true;

            return retVal;
        }

    }
}
