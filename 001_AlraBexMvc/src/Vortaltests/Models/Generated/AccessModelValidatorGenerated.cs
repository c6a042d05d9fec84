namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;

/// <summary>
///     Container For AccessModelValidator
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class AccessModelValidatorGenerated : NodeValidator<AccessModel>
{
    /// <summary>
    ///     Actual implementation of validation logic.
    /// </summary>
    protected override System.Boolean OnValidate(AccessModel node)
    {
        // Validation always passes; rules belong in the AccessModelValidator subclass.
        System.Boolean result = true;

        return result;
    }
}
}
