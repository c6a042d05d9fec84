using System;
using Fenlalio.CommonLibrary.MvcBase.Common.CustomException;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
/// <summary>
/// Collection node whose items each wrap one EmployeeSearchQueryParametersModel.
/// </summary>
[Serializable]
public abstract class EmployeeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EmployeeSearchQueryParametersModelValueNode, EmployeeSearchQueryParametersModel>
{
}
}
