/*
 * Generated validation for search parameters; OnValidate returns true for every node, so no
 * parameter set is rejected unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryParametersModelValidatorGenerated : NodeValidator<EmployeeSearchQueryParametersModel>
{
    protected override bool OnValidate(EmployeeSearchQueryParametersModel node)
    {
        bool valid = true;
        return valid;
    }
}
}
