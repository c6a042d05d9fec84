using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Edit the file: EmployeeManagementModelValueNode.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeManagementModelValueNode : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeManagementModelValueNodeGenerated
{
    /// <summary>
    /// The parameterless constructor leaves the node without a wrapped model; the second sets one
    /// at creation.
    /// </summary>
    public EmployeeManagementModelValueNode() : base(){}
    public EmployeeManagementModelValueNode(EmployeeManagementModel value) : base(value){}
}
}
