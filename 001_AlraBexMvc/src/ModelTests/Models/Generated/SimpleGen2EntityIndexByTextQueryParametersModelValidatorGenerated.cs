/*
 * Default validator for the by-text parameters model: OnValidate returns true for every node, so
 * nothing is rejected until a subclass adds checks.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityIndexByTextQueryParametersModelValidatorGenerated : NodeValidator<SimpleGen2EntityIndexByTextQueryParametersModel>
    {
        //defauld generated validator 
        protected override bool OnValidate(SimpleGen2EntityIndexByTextQueryParametersModel node)
        {
            var retVal = true;

            return retVal;
        }

    }
}
