namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
///     Container For EmployeeEditModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeEditModelValueNodeGenerated : MVCModelValueNodeBase<EmployeeEditModel>
{
    /// <summary>
    /// Empty node with no model assigned yet.
    /// </summary>
    public EmployeeEditModelValueNodeGenerated()
    {
    }

    /// <summary>
    /// Wraps an existing edit model as the value.
    /// </summary>
    public EmployeeEditModelValueNodeGenerated(EmployeeEditModel value) : base(value)
    {
    }
}
}
