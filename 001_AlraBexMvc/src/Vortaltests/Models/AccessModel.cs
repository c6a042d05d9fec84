namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///     Container For AccessModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class AccessModel : AccessModelGenerated
{
}
}
