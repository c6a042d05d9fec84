/*
 * Handles a sample action by putting the action's argument into a result span, rendering the
 * span's markup through an HTML writer, and returning a result that adds no output.
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.Test.Controllers
{
    public class ActionsSampleController : ActionsSampleControllerGenerated
    {
        protected override ActionResult ActionToCallInternal()
        {
            InitializeResultElement();
            _spnResult.Text = new StringValueWrapper(this.ActionToCallArgument);
            using (var writer = CreateHtmlTextWriter()) { _spnResult.Render(writer); }
            // EmptyResult writes nothing itself, so no view is rendered after the span markup.
            return new EmptyResult();
        }     
    }
}
