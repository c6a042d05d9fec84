/*
 * Abstract validator for EmpModel whose OnValidate adds no checks of its own and returns true for
 * any node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmpModelValidatorGenerated : NodeValidator<EmpModel>
    {
        protected override bool OnValidate(EmpModel node)
        {
            bool succeeded = true;
            return succeeded;
        }

        protected EmpModelValidatorGenerated()
        {
        }
    }
}
