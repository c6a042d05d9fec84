namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using System;
 using AlraBex.Mvc.Vortaltests.Models;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;

/// <summary>
///     Container For AccessModelValueNodeCollection
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class AccessModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AccessModelValueNode, AccessModel>
{
}
}
