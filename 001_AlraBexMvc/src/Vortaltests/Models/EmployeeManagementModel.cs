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
/// Edit the file: EmployeeManagementModel.cs to change the base implementation for this node type
/// </summary>
[Serializable]
public class EmployeeManagementModel : AlraBex.Mvc.Vortaltests.Models.Generated.EmployeeManagementModelGenerated
{
    /// <summary>
    /// Both arguments go straight to the generated base; null means take the defaults, Index and
    /// Default.
    /// </summary>
    public EmployeeManagementModel(EmployeeManagementInitActionEnum? initAction, EmployeeManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective){}
}
}
