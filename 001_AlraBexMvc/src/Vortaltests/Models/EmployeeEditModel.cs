namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Mvc.Vortaltests.Models.Generated;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


/// <summary>
///     Container For EmployeeEditModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public class EmployeeEditModel : EmployeeEditModelGenerated
{
    /// <summary>
    /// Both arguments may be null; the base getters then return View and Default.
    /// </summary>
    public EmployeeEditModel(EmployeeEditInitActionEnum? initAction, EmployeeEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
    {
    }
}
}
