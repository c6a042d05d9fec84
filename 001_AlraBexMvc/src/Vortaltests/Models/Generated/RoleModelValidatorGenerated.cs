/*
 * Abstract validator for RoleModel whose OnValidate adds no checks of its own and returns true for
 * any node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class RoleModelValidatorGenerated : NodeValidator<RoleModel>
    {
        protected override bool OnValidate(RoleModel node)
        {
            bool succeeded = true;
            return succeeded;
        }

        protected RoleModelValidatorGenerated()
        {
        }
    }
}
