using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Edit the file: EmployeeSearchQueryParametersModelValueNode.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeSearchQueryParametersModelValueNode : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeSearchQueryParametersModelValueNodeGenerated
{
    /// <summary>
    /// Without an argument the node starts with no wrapped criteria model.
    /// </summary>
    public EmployeeSearchQueryParametersModelValueNode() : base(){}
    public EmployeeSearchQueryParametersModelValueNode(EmployeeSearchQueryParametersModel value) : base(value){}
}
}
