namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;


/// <summary>
///     Container For EmployeeCreateModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeCreateModelValueNode : EmployeeCreateModelValueNodeGenerated
{
    /// <summary>
    /// Parameterless form needed for binding and serialization.
    /// </summary>
    public EmployeeCreateModelValueNode() : base()
    {
    }

    /// <summary>
    /// Wraps the given create model as the value.
    /// </summary>
    public EmployeeCreateModelValueNode(EmployeeCreateModel value) : base(value)
    {
    }
}
}
