/*
 * Handles the SaveViewModel action without rendering a view. The base SaveViewModel action keeps
 * the incoming JSON and calls this override after its credit and before-action checks pass. When
 * JSON is present, the decimal value is copied onto the model, and the model's value is then
 * posted as an info message.
 */
namespace AlraBex.Mvc.ViewElements.Controllers
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Messages;
	using AlraBex.Mvc.ViewElements.Controllers.Generated;
	using AlraBex.Mvc.ViewElements.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	///<summary>
	/// Controller for DecimalNumbersTests
	///</summary>
	public class DecimalNumbersTestsController : DecimalNumbersTestsControllerGenerated
	{
        #region Controller action methods

        #region SaveViewModel
		
        /// <summary>
        /// Handler for action SaveViewModel
        /// </summary>
        protected override ActionResult SaveViewModelInternal()
        {
            // VIEW MODEL (START) -----------------------------------------------------------------------------
            DecimalNumbersTestsViewModel viewModel = null;
            // With null or empty JSON nothing is copied, so the message reports whatever
            // Model.DecimalValue already held.
            if(string.IsNullOrEmpty(SaveViewModelJSON) == false)
            {
                // Only DecimalValue is taken from the deserialized view model; any other fields it
                // carries are ignored here.
                viewModel = GetViewModel<DecimalNumbersTestsViewModel>(SaveViewModelJSON);

				// SCREEN FIELDS (START) ----------------------------------------------------------------------------


				Model.DecimalValue.Value = viewModel.DecimalValue;

			
				// SCREEN FIELDS (END) ------------------------------------------------------------------------------
            }
            // VIEW MODEL (END) -------------------------------------------------------------------------------

            // CUSTOM CODE (START) ---------------------------------------------------------------------------



            // CUSTOM CODE (END) -----------------------------------------------------------------------------
            // ACTION ---

			AddMessageToPanel(MessageType.Info, Model.DecimalValue.ToString());
			// The base SaveViewModelInternal initializes elements and returns the view, but this
			// override returns no content.
			return new EmptyResult();
		}
		
		#endregion




		#endregion

	}
}
