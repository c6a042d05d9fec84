/*
 * Overrides the generated controller's save step so that it reads the model's JSON test values,
 * when present, and records one message saying whether any were found, returning no rendered
 * content.
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using AlraBex.Mvc.Test.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlraBex.Mvc.Test.Controllers
{
  public class ElementsTriggersTestsController : ElementsTriggersTestsControllerGenerated
  {
    protected override ActionResult SaveViewModelInternal()
    {
      // Each branch adds exactly one message, so a save always reports either the found or the
      // missing case.
      if (base.Model.JSONSTestValues.HasValue)
      {
        base.GetViewModels<TestValuesViewModel>(base.Model.JSONSTestValues.Value);

        this.Messages.Add(new MVCViewMessage() { Text = "View Model Values!", MessageType = default(MessageType) });
      }
      else
        this.Messages.Add(new MVCViewMessage() { Text = "No View Model Values.", MessageType = default(MessageType) });


      // EmptyResult writes no body to the response.
      return new EmptyResult();
    }
  }
}
