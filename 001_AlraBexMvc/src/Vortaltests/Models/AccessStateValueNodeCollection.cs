namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Services.Contracts.Vortaltests;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
/// Class that Represents AccessState Value Node collection.
/// </summary>
[Serializable]
public class AccessStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AccessStateValueNode, AccessStateDataContract?>
{
}
}
