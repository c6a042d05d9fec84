namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;


/// <summary>
///     Container For EmployeeEditModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeEditModelValueNode : EmployeeEditModelValueNodeGenerated
{
    /// <summary>
    /// Parameterless form needed for binding and serialization.
    /// </summary>
    public EmployeeEditModelValueNode() : base()
    {
    }

    /// <summary>
    /// Wraps the given edit model as the value.
    /// </summary>
    public EmployeeEditModelValueNode(EmployeeEditModel value) : base(value)
    {
    }
}
}
