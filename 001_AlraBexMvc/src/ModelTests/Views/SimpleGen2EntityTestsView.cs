/*
 * Concrete view for the test model that adds nothing to the generated base page.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ModelTests.Models;
using AlraBex.Mvc.ModelTests.Views.Generated;

namespace AlraBex.Mvc.ModelTests.Views
{
    public class SimpleGen2EntityTestsView : SimpleGen2EntityTestsViewGenerated
    {
    }
}
