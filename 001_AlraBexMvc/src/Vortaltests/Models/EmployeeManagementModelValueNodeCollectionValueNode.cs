using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Contains queried EmployeeManagementModels. This is a 1:n collection. 
/// Edit the file: EmployeeManagementModelValueNodeCollectionValueNode.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeManagementModelValueNodeCollectionValueNode : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeManagementModelValueNodeCollectionValueNodeGenerated
{
}
}
