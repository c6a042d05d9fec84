using AlraBex.Mvc.LoadTests.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.LoadTests.Models;

namespace AlraBex.Mvc.LoadTests.Views
{
    /// <summary>
    /// MVC View for LoadTests.
    /// </summary>
    public class LoadTestsView : LoadTestsViewGenerated
    {
    }
}
