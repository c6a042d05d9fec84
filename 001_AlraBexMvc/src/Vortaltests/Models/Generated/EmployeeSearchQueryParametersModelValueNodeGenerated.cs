/*
 * Abstract value node wrapping a single EmployeeSearchQueryParametersModel; the parameterless
 * constructor builds an empty node, and the other passes the given model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EmployeeSearchQueryParametersModel>
{
    public EmployeeSearchQueryParametersModelValueNodeGenerated() : base(){}
    public EmployeeSearchQueryParametersModelValueNodeGenerated(EmployeeSearchQueryParametersModel value) : base(value){}
}
}
