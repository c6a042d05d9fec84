/*
 * Abstract collection node of EmployeeSearchQueryParametersModelValueNode items, each wrapping an
 * EmployeeSearchQueryParametersModel, with its behaviour in MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EmployeeSearchQueryParametersModelValueNode, EmployeeSearchQueryParametersModel>
{
}
}
