/*
 * Drives a test page for modal dialog boxes. The model is seeded with a five-entry select list and
 * a message, and a button is wired to load an action's content into a modal div. Several actions
 * flip or set one model value, re-run the matching element's initializer and then render only that
 * element through an HTML writer. Because the markup goes out through the writer, each of these
 * actions returns an EmptyResult.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Web.Routing;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public partial class ModalDialogBoxTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.ModalDialogBoxTestsControllerGenerated
    {
        #region Methods

        protected override void InitModelInternal()
        {
            // The base setup runs first, so the entries below are appended after anything it puts
            // in the data source.
            base.InitModelInternal();

            // The loop builds Ids 0 to 4 named "Entry 0" to "Entry 4". For example, i = 3 gives Id
            // 3 and Name "Entry 3".
            for (int i = 0; i < 5; ++i)
            {
                AggregatedEntityModel aggregated = new AggregatedEntityModel();
                aggregated.Id.Value = i;
                aggregated.Name.Value = "Entry " + i;
                Model.SelectDataSource.Value.AddChildNode(new AggregatedEntityModelValueNode(aggregated));
            }

            Model.MessageToDisplay.Value = "Mensagem de teste!!!!";
        }

        #endregion

        #region ControlBinders Init Methods (On Load)

        public override void InitializeOpenActionContentInModalDialogBoxElement()
        {
            base.InitializeOpenActionContentInModalDialogBoxElement();
            // The trigger requests GetContentForModalDialogBox on this same area and controller,
            // passes the current model key, and targets the "divActionContentModalDialogBoxDiv"
            // dialog.
            this._btnOpenActionContentInModalDialogBox.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ActionName = "GetContentForModalDialogBox",
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                ModelKey = this.ModelKey.Value,
                ModalDialogId = "divActionContentModalDialogBoxDiv",
            });
        }

        #endregion

        #region ActionResult Methods

        protected override ActionResult GetContentForModalDialogBoxInternal()
        {
            MVCViewSpan dummySpan = new MVCViewSpan() { Id = "DummyText", Text = new StringValueWrapper("Action Content For Modal DialogBox Sucess!") };
            // The span is wrapped in a div that has this controller set, and that div is what gets
            // rendered.
            MVCViewDiv modalDivWrapper = new MVCViewDiv()
            {
                Id = "DummyDiv",
                Controller = this,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                    dummySpan,
                },
            };

            using (var wr = base.CreateHtmlTextWriter())
                modalDivWrapper.Render(wr);
            // The HTML has already been written out, so no view result is returned.
            return new EmptyResult();
        }

        protected override ActionResult ToggleDummySelectInternal()
        {
            // This flips a true or false value, while a null value stays null and is not turned
            // into a boolean.
            this.Model.SelectVisible.Value = Model.SelectVisible.Value == null ? null : !Model.SelectVisible.Value;

            // The element is rebuilt after the toggle so the markup reflects the new visibility.
            this.InitializeComplexDialogBoxComplexDialogContentDummySelectElement();
            using (var wr = base.CreateHtmlTextWriter())
                this._mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect.Render(wr);

            return new EmptyResult();
        }

        /// <summary>
        /// Renders nothing and changes no model value.
        /// </summary>
        protected override ActionResult ShowFakeModalDialogInternal()
        {
            return new EmptyResult();
        }

        protected override ActionResult SwitchShowHiddenContentInternal()
        {
            // Follows the same pattern as the select toggle: null stays null, and the cell is
            // re-initialized before it is rendered.
            this.Model.ShowHiddenContent.Value = Model.ShowHiddenContent.Value == null ? null : !Model.ShowHiddenContent.Value;

            this.InitializeHiddenContentCellElement();
            using (var wr = base.CreateHtmlTextWriter())
                this._tdHiddenContentCell.Render(wr);

            return new EmptyResult();
        }

        protected override ActionResult SetEditableTextInternal(FormCollection frmData)
        {
            this.InitializeDestinationTextBoxElement();
            // Shows the text the action captured (editableTextNewValue) in the destination box.
            this.Model.EditableText.Value = this.SetEditableTextEditableTextNewValue;
            // The box is assigned after its initializer runs, so it shows the model node holding
            // the new text rather than whatever the initializer set.
            this._txtDestinationTextBox.Value = this.Model.EditableText;
            using (var wr = base.CreateHtmlTextWriter())
                this._txtDestinationTextBox.Render(wr);

            return new EmptyResult();
        }

        /// <summary>
        /// Returns an empty result without reading the posted form data.
        /// </summary>
        protected override ActionResult SaveFormInternal(FormCollection frmData)
        {
            return new EmptyResult();
        }

        #endregion
    }
}
