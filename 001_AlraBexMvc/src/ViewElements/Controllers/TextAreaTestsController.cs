/*
 * Applies an optional maximum length from the model to a text area element, after the generated
 * base setup has run.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    #region Using Directives

    #endregion

    public class TextAreaTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.TextAreaTestsControllerGenerated
    {
        #region Methods

        public override void InitializeTextAreaMaxLengthElement()
        {
            // The base setup runs first, so the model's value overrides whatever it assigned.
            base.InitializeTextAreaMaxLengthElement();

            // When the model value is null, the limit set by the base setup stays in place.
            if(Model.TextAreaMaxLength.HasValue)
            {
                _txaTextAreaMaxLength.MaxLength = Model.TextAreaMaxLength.Value;
            }
        }

        #endregion
    }
}
