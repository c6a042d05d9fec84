/*
 * Concrete controller whose post-back handling drops the submitted form and renders nothing.
 */
using System.Web.Mvc;
using AlraBex.Mvc.Test.Controllers.Generated;


namespace AlraBex.Mvc.Test.Controllers
{
    public class IncludedMvc1Controller : IncludedMvc1ControllerGenerated
    {
        /// <summary>
        /// frmData is never read, so posted values never reach the model.
        /// </summary>
        protected override ActionResult PostBackInternal(FormCollection frmData)
        {
            ActionResult result = new EmptyResult();

            return result;
        }
    }
}
