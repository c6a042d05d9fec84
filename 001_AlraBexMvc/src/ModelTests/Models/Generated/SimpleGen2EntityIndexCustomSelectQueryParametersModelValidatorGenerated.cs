using System;

using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.MvcLib.TreeModel.ValueNodes;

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
