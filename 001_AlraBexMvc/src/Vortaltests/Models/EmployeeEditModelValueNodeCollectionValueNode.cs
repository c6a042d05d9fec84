namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using Vortal.CommonLibrary.MvcLib.Models;
 using Vortal.CommonLibrary.MvcLib.TreeModel;
 using System;


/// <summary>
///     Container For EmployeeEditModelValueNodeCollection
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeEditModelValueNodeCollectionValueNode : EmployeeEditModelValueNodeCollectionValueNodeGenerated
{
}
}
