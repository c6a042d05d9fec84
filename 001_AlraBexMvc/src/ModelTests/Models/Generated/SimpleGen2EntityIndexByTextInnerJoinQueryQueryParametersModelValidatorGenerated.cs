/*
 * Default validator for the by-text inner-join parameters model: OnValidate accepts every node, so
 * validation passes unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValidatorGenerated : NodeValidator<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel>
    {
        //defauld generated validator 
        protected override bool OnValidate(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel node)
        {
            var retVal = true;

            return retVal;
        }

    }
}
