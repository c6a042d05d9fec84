using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlraBex.Mvc.Vortaltests.Views
{
    /// <summary>
    /// This class was automatically generated to initiate/create elements, which are defined on the employee edit view
    /// Change this class, as this is the code library file and not automatically generated code file 
    /// </summary>
    public class EmployeeEditView : AlraBex.Mvc.Vortaltests.Views.Generated.EmployeeEditViewGenerated
    {
    }
}
