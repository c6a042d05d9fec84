namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using System;


/// <summary>
///     Container For AccessModelCollection
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class AccessModelCollection : AccessModelCollectionGenerated
{
}
}
