using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Edit the file: EmployeeSearchQueryParametersModelCollection.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeSearchQueryParametersModelCollection : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeSearchQueryParametersModelCollectionGenerated
{
}
}
