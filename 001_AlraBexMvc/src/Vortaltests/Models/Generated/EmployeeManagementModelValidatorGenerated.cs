/*
 * Generated validation for EmployeeManagementModel: OnValidate sets valid to true and returns it,
 * so every node passes unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeManagementModelValidatorGenerated : NodeValidator<EmployeeManagementModel>
{
    protected override bool OnValidate(EmployeeManagementModel node)
    {
        bool valid = true;
        return valid;
    }
}
}
