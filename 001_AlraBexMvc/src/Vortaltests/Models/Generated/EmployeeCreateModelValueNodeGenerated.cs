namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
///     Container For EmployeeCreateModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeCreateModelValueNodeGenerated : MVCModelValueNodeBase<EmployeeCreateModel>
{
    /// <summary>
    /// Empty node with no model assigned yet.
    /// </summary>
    public EmployeeCreateModelValueNodeGenerated()
    {
    }

    /// <summary>
    /// Wraps an existing create model as the value.
    /// </summary>
    public EmployeeCreateModelValueNodeGenerated(EmployeeCreateModel value) : base(value)
    {
    }
}
}
