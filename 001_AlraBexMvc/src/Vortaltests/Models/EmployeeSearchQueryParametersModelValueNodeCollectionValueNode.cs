using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Contains queried EmployeeSearchQueryParametersModels. This is a 1:n collection. 
/// Edit the file: EmployeeSearchQueryParametersModelValueNodeCollectionValueNode.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeSearchQueryParametersModelValueNodeCollectionValueNode : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
{
}
}
