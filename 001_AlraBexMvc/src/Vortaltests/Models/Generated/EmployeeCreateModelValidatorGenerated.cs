namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;

/// <summary>
///     Container For EmployeeCreateModelValidator
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeCreateModelValidatorGenerated : NodeValidator<EmployeeCreateModel>
{
    /// <summary>
    ///     Actual implementation of validation logic.
    /// </summary>
    protected override System.Boolean OnValidate(EmployeeCreateModel node)
    {
        // Always valid; add rules in EmployeeCreateModelValidator.
        System.Boolean result = true;

        return result;
    }
}
}
