/*
 * Customizes the generated radio button group test controller: the toggle action flips the model's
 * FieldsEnabled flag and renders only the main form through an HtmlTextWriter, and element
 * initialization first fills the model with dummy email nodes.
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using AlraBex.Mvc.Test.Models;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.Test.Controllers
{
    public class RadioButtonGroupTestsController : RadioButtonGroupTestsControllerGenerated
    {
        protected override ActionResult ToggleEnableInternal()
        {
            // A missing wrapper value or inner value is first set to false, so the first toggle
            // sets it to true.
            if (!Model.FieldsEnabled.HasValue || !Model.FieldsEnabled.Value.HasValue)
                Model.FieldsEnabled.Value = false;

            Model.FieldsEnabled.Value = !Model.FieldsEnabled.Value;

            InitializeMainFormElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);
            }

            return new EmptyResult();
        }

        public override void InitializeElements()
        {
            Model.DummyObject.Value.EmailList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.DummyEmailModelValueNode>();

            // The loop runs for i from 0 to 5 inclusive, giving six nodes "email0" through
            // "email5" with Ids 0 to 5; the list is replaced on each call, so entries do not
            // accumulate.
            for (int i = 0; i <= 5; i++ )
            {
                DummyEmailModel dummyEmailModel = new DummyEmailModel();
                dummyEmailModel.EmailAddress.Value = "email" + i;
                dummyEmailModel.Id.Value = i;
                Model.DummyObject.Value.EmailList.Value.AddChildNode(new AlraBex.Mvc.Test.Models.DummyEmailModelValueNode(dummyEmailModel));
            }
            base.InitializeElements();
        }
    }
}
