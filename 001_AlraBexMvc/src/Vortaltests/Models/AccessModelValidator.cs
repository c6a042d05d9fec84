namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;

/// <summary>
///     Container For AccessModelValidator
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class AccessModelValidator : AccessModelValidatorGenerated
{

}
}
