namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;

/// <summary>
///     Container For EmployeeEditModelValidator
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeEditModelValidatorGenerated : NodeValidator<EmployeeEditModel>
{
    /// <summary>
    ///     Actual implementation of validation logic.
    /// </summary>
    protected override System.Boolean OnValidate(EmployeeEditModel node)
    {
        // Always valid; rules belong in EmployeeEditModelValidator.
        System.Boolean result = true;

        return result;
    }
}
}
