namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;

/// <summary>
///     Container For EmployeeEditModelValidator
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeEditModelValidator : EmployeeEditModelValidatorGenerated
{

}
}
