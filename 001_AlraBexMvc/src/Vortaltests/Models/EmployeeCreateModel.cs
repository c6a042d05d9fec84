namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


/// <summary>
///     Container For EmployeeCreateModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeCreateModel : EmployeeCreateModelGenerated
{
    /// <summary>
    /// Both arguments may be null; the base getters then return View and Default.
    /// </summary>
    public EmployeeCreateModel(EmployeeCreateInitActionEnum? initAction, EmployeeCreatePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
    {
    }
}
}
