namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;


/// <summary>
///     Container For AccessModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class AccessModelValueNode : AccessModelValueNodeGenerated
{
    /// <summary>
    /// Parameterless form for binding and serialization.
    /// </summary>
    public AccessModelValueNode() : base()
    {
    }

    /// <summary>
    /// Wraps the given model as this node's value.
    /// </summary>
    public AccessModelValueNode(AccessModel value) : base(value)
    {
    }
}
}
