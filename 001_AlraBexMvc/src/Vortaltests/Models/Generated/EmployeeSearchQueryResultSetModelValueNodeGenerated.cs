/*
 * Abstract value node wrapping one EmployeeSearchQueryResultSetModel; one constructor leaves it
 * empty, the other passes the given row to MVCModelValueNodeBase, and nothing else is added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EmployeeSearchQueryResultSetModel>
{
    public EmployeeSearchQueryResultSetModelValueNodeGenerated() : base(){}
    public EmployeeSearchQueryResultSetModelValueNodeGenerated(EmployeeSearchQueryResultSetModel value) : base(value){}
}
}
