/*
 * Abstract NodeBase over EmployeeManagementModel, with no members of its own, for the editable
 * collection class to extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeManagementModelCollectionGenerated : NodeBase<EmployeeManagementModel>
{
}
}
