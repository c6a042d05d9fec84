namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
///     Container For AccessModelValueNode
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class AccessModelValueNodeGenerated : MVCEntityModelValueNodeBase<AccessModel>
{
    /// <summary>
    /// Leaves the wrapped model empty until one is assigned.
    /// </summary>
    public AccessModelValueNodeGenerated()
    {
    }

    /// <summary>
    /// Wraps an existing AccessModel; the base class stores it.
    /// </summary>
    public AccessModelValueNodeGenerated(AccessModel value) : base(value)
    {
    }
}
}
