/*
 * Abstract value node wrapping one EmployeeManagementModel; both constructors only forward to
 * MVCModelValueNodeBase, one leaving the node empty and the other passing the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EmployeeManagementModel>
{
    public EmployeeManagementModelValueNodeGenerated() : base(){}
    public EmployeeManagementModelValueNodeGenerated(EmployeeManagementModel value) : base(value){}
}
}
