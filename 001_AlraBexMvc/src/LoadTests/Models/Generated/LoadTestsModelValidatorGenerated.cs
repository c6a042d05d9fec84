/*
 * Supplies the generated validation hook for LoadTestsModel, where OnValidate applies no rules and
 * reports every node as valid.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.LoadTests.Models.Generated
{
    [global::System.SerializableAttribute()]
    public abstract class LoadTestsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<LoadTestsModel>
    {
        protected override bool OnValidate(LoadTestsModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
