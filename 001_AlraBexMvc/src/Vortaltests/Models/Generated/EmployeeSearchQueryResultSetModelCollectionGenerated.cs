/*
 * Abstract NodeBase over EmployeeSearchQueryResultSetModel, adding no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryResultSetModelCollectionGenerated : NodeBase<EmployeeSearchQueryResultSetModel>
{
}
}
