/*
 * Handles four AJAX-style post actions and echoes the posted values back as rendered input
 * elements. Two actions work from plain scalar values and two from a JSON-encoded view model, and
 * each ends by returning an empty result after rendering. The scalar actions store values on Model
 * and then call RenderPostedElements. The view-model actions call UpdateModelWithViewModel to copy
 * the single decoded view model's fields onto Model before RenderViewModelElements runs.
 */
namespace AlraBex.Mvc.ActionsTests.Controllers
{
    using System.Linq;
    using AlraBex.Mvc.ActionsTests.Models;
    using AlraBex.Services.Contracts.ActionsTests;
    using AlraBex.Services.Contracts.ActionsTests.Generated;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Collections;
    using AlraBex.Mvc.ActionsTests.Controllers.Generated;


    /// <summary>
    /// The main user controller for the component.
    /// Section ActionsTestsController.
    /// </summary>
    public class ActionsTestsController : ActionsTestsControllerGenerated
    {
        /// <summary>
        /// Handles action method <see cref="ActionsTestsController.AjaxPostAction"/>.
        /// On submit - renders and defines the result.
        /// </summary>
        /// <returns>The action result.</returns>
        override protected ActionResult AjaxPostActionInternal()
        {
            // The action's incoming values are copied onto Model first so that the posted elements
            // initialized afterwards can read them from Model.
            Model.PostedDecimalValue.Value = AjaxPostActionDecimalValue;
            Model.PostedIntValue.Value = AjaxPostActionIntValue;
            Model.PostedStringValue.Value = AjaxPostActionStringValue;
            Model.PostedDateValue.Value = AjaxPostActionDateValue;
            Model.PostedDateTimeValue.Value = AjaxPostActionDateTimeValue;

            // The action returns EmptyResult, so MVC renders no view, and any output comes from
            // the element Render calls.
            RenderPostedElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Handles action method <see cref="ActionsTestsController.AjaxPostActionBoundArguments"/>.
        /// On submit - renders and defines the result.
        /// </summary>
        /// <returns>The action result.</returns>
        override protected ActionResult AjaxPostActionBoundArgumentsInternal()
        {
            // Unlike AjaxPostActionInternal, no values are copied onto Model here, so the rendered
            // elements reflect whatever Model already holds.
            RenderPostedElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Handles action method <see cref="ActionsTestsController.ViewModelAjaxPostAction"/>.
        /// On submit - renders and defines the result.
        /// </summary>
        /// <returns>The action result.</returns>
        override protected ActionResult ViewModelAjaxPostActionInternal()
        {
            // The posted JSON must be stored before UpdateModelWithViewModel runs, because that
            // method reads Model.ActionsTestsViewModelJSON rather than the action argument.
            Model.ActionsTestsViewModelJSON.Value = ViewModelAjaxPostActionViewModelValue;

            // The view-model fields on Model are refreshed before rendering, so the elements show
            // the decoded values and not earlier ones.
            this.UpdateModelWithViewModel();

            RenderViewModelElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Handles action method <see cref="ActionsTestsController.ViewModelPostActionBoundArguments"/>.
        /// On submit - renders and defines the result.
        /// </summary>
        /// <returns>The action result.</returns>
        override protected ActionResult ViewModelPostActionBoundArgumentsInternal()
        {
            this.UpdateModelWithViewModel();

            RenderViewModelElements();
            return new EmptyResult();
        }


        /// <summary>
        /// Internal method - Updates the model with view model.
        /// </summary>
        private void UpdateModelWithViewModel()
        {
            // With no JSON value present, the method does nothing and the view-model fields on
            // Model keep their previous contents.
            if (Model.ActionsTestsViewModelJSON.HasValue)
            {
                var viewModelsList = GetViewModels<ActionsTestsViewModelViewModel>(Model.ActionsTestsViewModelJSON.Value);

                // The fields are copied only when exactly one view model decodes. A null list, an
                // empty list or a list of two entries all leave Model unchanged, and no error is
                // raised.
                if (viewModelsList != null && viewModelsList.Count == 1)
                {
                    var viewModel = viewModelsList.First();

                    // Each of the five fields is copied one-to-one onto its matching Model value,
                    // including the date and date-time fields.
                    Model.ViewModelIntValue.Value = viewModel.IntValue;
                    Model.ViewModelDecimalValue.Value = viewModel.DecimalValue;
                    Model.ViewModelStringValue.Value = viewModel.StringValue;
                    Model.ViewModelDateValue.Value = viewModel.DateValue;
                    Model.ViewModelDateTimeValue.Value = viewModel.DateTimeValue;

                }
            }
        }

        /// <summary>
        /// Renders the elements.
        /// </summary>
        private void RenderPostedElements()
        {
            // All five elements are initialized before the writer is opened, so each one is set up
            // by the time its Render call runs.
            InitializePostedIntValueElement();
            InitializePostedDecimalValueElement();
            InitializePostedStringValueElement();
            InitializePostedDateValueElement();
            InitializePostedDateTimeValueElement();

            // Elements are rendered into a single writer in a fixed order (int, decimal, string,
            // date, date-time), and the using block disposes the writer afterwards.
            using ( HtmlTextWriter tw = CreateHtmlTextWriter() )
            {
                 _nbxPostedIntValue.Render(tw);
                 _nbxPostedDecimalValue.Render(tw);
                 _txtPostedStringValue.Render(tw);
                 _dtbPostedDateValue.Render(tw);
                 _dtmbPostedDateTimeValue.Render(tw);

            }

        }

        /// <summary>
        /// Renders the elements.
        /// </summary>
        private void RenderViewModelElements()
        {
            // This mirrors RenderPostedElements but renders the view-model element set, so it
            // depends on UpdateModelWithViewModel having run first when fresh values are wanted.
            InitializePostedViewModelIntValueElement();
            InitializePostedViewModelDecimalValueElement();
            InitializePostedViewModelStringValueElement();
            InitializePostedViewModelDateValueElement();
            InitializePostedViewModelDateTimeValueElement();

            using ( HtmlTextWriter tw = CreateHtmlTextWriter() )
            {
                 _nbxPostedViewModelIntValue.Render(tw);
                 _nbxPostedViewModelDecimalValue.Render(tw);
                 _txtPostedViewModelStringValue.Render(tw);
                 _dtbPostedViewModelDateValue.Render(tw);
                 _dtmbPostedViewModelDateTimeValue.Render(tw);

            }

        }
    }
}
