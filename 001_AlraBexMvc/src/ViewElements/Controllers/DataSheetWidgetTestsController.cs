/*
 * Builds two editable widgets, one for a chapter and one for a comment, and saves the values
 * posted back for them. Each widget holds a code input and a description input whose change
 * triggers push the typed value into a client view model named "DataSheetWidgets". The save
 * handler reads that view model from posted JSON, copies its first entry into the Model value
 * wrappers, and adds an info message. It then rebuilds both widgets from the updated Model and
 * renders both divs to an HTML writer.
 */
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Mvc.ViewElements.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Messages;
using NextWay.Services.Community.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class DataSheetWidgetTestsController : DataSheetWidgetTestsControllerGenerated
    {
        /// <summary>
        /// Calls the base setup first, then assigns the div a new child collection that holds only
        /// this widget.
        /// </summary>
        public override void InitializeChapterWidgetDivElement()
        {
            base.InitializeChapterWidgetDivElement();

            MVCViewEditViewWidget viewWidget = new MVCViewEditViewWidget()
            {
                Id = "ChapterWidget",
                Controller = this,
                ReadOnly = BooleanValueWrapper.FALSE,
                DefaultViewModeText = new StringValueWrapper("Click to insert chapter description.")
            };

            // Value takes the Model wrapper itself, which SaveViewModelInternal updates through
            // its Value property, so rebuilding after a save shows the saved text.
            MVCViewTextBox txtChapterCode = new MVCViewTextBox()
            {
                Id = "ChapterCode",
                Controller = this,
                Value = Model.ChapterCodeValue,
                PlaceHolder = new StringValueWrapper("Code"),
                AvoidValueBinding = BooleanValueWrapper.TRUE
            };

            // The PropertyName must match a DataSheetWidgetsViewModel field read on save, so this
            // box writes ChapterCode.
            txtChapterCode.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
            {
                ViewModelName = new StringValueWrapper("DataSheetWidgets"),
                PropertyName = new StringValueWrapper("ChapterCode")
            });

            // Its Id is ChapterContent, but its trigger below writes the ChapterDescription
            // property.
            MVCViewTextBox txtChapterContent = new MVCViewTextBox()
            {
                Id = "ChapterContent",
                Controller = this,
                Value = Model.ChapterDescriptionValue,
                PlaceHolder = new StringValueWrapper("Description"),
                AvoidValueBinding = BooleanValueWrapper.TRUE
            };

            txtChapterContent.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
            {
                ViewModelName = new StringValueWrapper("DataSheetWidgets"),
                PropertyName = new StringValueWrapper("ChapterDescription")
            });

            // The last argument repeats the text box Id, and the area name differs for each
            // element.
            viewWidget.AddElement(txtChapterCode, BooleanValueWrapper.TRUE, "ChapterCodeArea", "ChapterCode");
            viewWidget.AddElement(txtChapterContent, BooleanValueWrapper.TRUE, "ChapterContentArea", "ChapterContent");

            // Only the edit widget reaches the page, and its two inputs are added to it above.
            _divChapterWidgetDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>() { viewWidget };

        }

        /// <summary>
        /// Follows the chapter setup, but the inputs here don't set AvoidValueBinding.
        /// </summary>
        public override void InitializeCommentWidgetDivElement()
        {
            base.InitializeCommentWidgetDivElement();

            MVCViewEditViewWidget viewWidget = new MVCViewEditViewWidget()
            {
                Id = "CommentWidget",
                Controller = this,
                ReadOnly = BooleanValueWrapper.FALSE,
                DefaultViewModeText = new StringValueWrapper("Click to insert comment description.")
            };

            MVCViewTextBox txtCommentCode = new MVCViewTextBox()
            {
                Id = String.Format("CommentCode"),
                Controller = this,
                Value = Model.CommentCodeValue,
                PlaceHolder = new StringValueWrapper("Code")
            };

            txtCommentCode.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
            {
                ViewModelName = new StringValueWrapper("DataSheetWidgets"),
                PropertyName = new StringValueWrapper("CommentCode")
            });

            // The description here is a text area rather than a text box, with no placeholder.
            MVCViewTextArea txtCommentContent = new MVCViewTextArea()
            {
                Id = String.Format("CommentContent"),
                Controller = this,
                Value = Model.CommentDescriptionValue
            };

            // The trigger targets the same "DataSheetWidgets" view model as the chapter inputs, so
            // one saved JSON entry can carry all four values.
            txtCommentContent.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
            {
                ViewModelName = new StringValueWrapper("DataSheetWidgets"),
                PropertyName = new StringValueWrapper("CommentDescription")
            });


            viewWidget.AddElement(txtCommentCode, BooleanValueWrapper.TRUE, "CommentCodeArea", "CommentCode");
            viewWidget.AddElement(txtCommentContent, BooleanValueWrapper.TRUE, "CommentContentArea", "CommentContent");

            // As with the chapter div, a new collection holding only this widget is assigned.
            _divCommentWidgetDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>() { viewWidget };
        }
        

        protected override ActionResult SaveViewModelInternal()
        {
            // Null or empty JSON skips everything, and the method still returns an empty result.
            if (!String.IsNullOrEmpty(SaveViewModelJSONString))
            {
                CustomList<DataSheetWidgetsViewModel> tmpDataSheetViewModels = GetViewModels<DataSheetWidgetsViewModel>(SaveViewModelJSONString);

                // A null or empty list also skips the save, and only the first entry is used. For
                // example, a list of two view models copies values from the first alone.
                if (tmpDataSheetViewModels != null && tmpDataSheetViewModels.Count > 0)
                {
                    DataSheetWidgetsViewModel dataSheetViewModel = tmpDataSheetViewModels.First();

                    // Assigns through Value, so the wrapper objects the widgets bind to stay the
                    // same and only their contents change.
                    Model.ChapterCodeValue.Value = dataSheetViewModel.ChapterCode;
                    Model.ChapterDescriptionValue.Value = dataSheetViewModel.ChapterDescription;
                    Model.CommentCodeValue.Value = dataSheetViewModel.CommentCode;
                    Model.CommentDescriptionValue.Value = dataSheetViewModel.CommentDescription;


                    // The message is added only after the four values have been copied.
                    Messages.Add(new MVCViewMessage()
                    {
                       Text = "View Model saved with sucess!",
                       MessageType = MessageType.Info
                    });

                    // Both widgets are rebuilt so the new elements read the values just copied
                    // into Model.
                    InitializeChapterWidgetDivElement();
                    InitializeCommentWidgetDivElement();

                    // The chapter div is rendered before the comment div, and the using block
                    // disposes the writer after both.
                    using (HtmlTextWriter sw = CreateHtmlTextWriter())
                    {
                       _divChapterWidgetDiv.Render(sw);
                       _divCommentWidgetDiv.Render(sw);
                    }
                }

            }

            // Every path ends here, so the action itself returns no view and any markup comes only
            // from the writer above.
            return new EmptyResult();
        }
    }
}
