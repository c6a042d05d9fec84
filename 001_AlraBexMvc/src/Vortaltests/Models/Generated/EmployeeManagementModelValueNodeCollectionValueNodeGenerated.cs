/*
 * Abstract collection node of EmployeeManagementModelValueNode items, each wrapping an
 * EmployeeManagementModel, with its behaviour coming from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EmployeeManagementModelValueNode, EmployeeManagementModel>
{
}
}
