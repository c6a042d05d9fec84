/*
 * Abstract validator for the test model whose OnValidate hook accepts every node, returning true
 * without inspecting it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ModelTests.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityTestsModelValidatorGenerated
        : NodeValidator<SimpleGen2EntityTestsModel>
    {
        protected override bool OnValidate(SimpleGen2EntityTestsModel node)
        {
            bool bResult = true;
            return bResult;
        }

    }
}
