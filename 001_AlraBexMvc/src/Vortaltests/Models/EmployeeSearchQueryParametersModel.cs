using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Vortaltests.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlraBex.Mvc.Vortaltests.Models
{
/// <summary>
/// Edit the file: EmployeeSearchQueryParametersModel.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeSearchQueryParametersModel : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeSearchQueryParametersModelGenerated
{
}
}
