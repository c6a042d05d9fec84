/*
 * Builds, on demand, part of the view-element tree for the ModalDialogBoxTests page: a content div
 * inside the dialog-box form holding two buttons, plus two hidden modal dialogs in which the level
 * 1 dialog's button opens the level 2 dialog. Each initializer creates its element only while its
 * backing field is still null, so repeated calls reuse the first instance. Parent initializers
 * call the child initializers and then add the filled child fields to their ChildElements, so the
 * parent field must be assigned before the children are built. Buttons get click triggers: an AJAX
 * service call, an AJAX form post, or an open-dialog action. Dialogs are hidden with an inline
 * style and published in ViewData under their ids.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Designed controller (code behind) base class for ModalDialogBoxTests
    /// </summary>
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<ModalDialogBoxTestsModel> 
    {
        /// <summary>
        /// Initializes the mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent element
        /// </summary>
        public virtual void InitializeFormDialogBoxComplexDialogFormComplexDialogContentElement()
        {
            // The null check makes the method idempotent; once the div exists, a later call
            // changes nothing, including its children.
            if (this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent == null)
            {
                #region Element population

                // ParentElement copies whatever the form field holds right now, so the form should
                // be initialized first or this div's parent stays null.
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "mdboxFormDialogBox_frmComplexDialogForm_divComplexDialogContent", 
                    ParentElement = _mdboxFormDialogBoxFrmComplexDialogForm, 
                };

                // A new collection is created before any child is added; the order of the Add
                // calls below is the order the buttons appear in it.
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Child elements initialization

                // The div field is already assigned above, so the child button's ParentElement
                // picks up this div rather than null.
                InitializeFormDialogBoxComplexDialogFormComplexDialogContentDummyButton2Element();
                // Add reads the field the previous call filled; if that button already existed,
                // the existing instance is added here as well.
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent.ChildElements.Add(this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2);

                // Same pattern as the first child: initialize, then add the backing field.
                InitializeFormDialogBoxComplexDialogFormComplexDialogContentDummyPostButton2Element();
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent.ChildElements.Add(this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2);

                #endregion

            #endregion
            }

        }

        /// <summary>
        /// Initializes the mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2 element
        /// </summary>
        public virtual void InitializeFormDialogBoxComplexDialogFormComplexDialogContentDummyButton2Element()
        {
            // Only the first call builds the button and wires its triggers; without the guard,
            // each call would add another click trigger to a new button.
            if (this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2 == null)
            {
                #region Element population

                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var textValueWrapper = new StringValueWrapper("Toggle Select");
                // The constructor receives this button's own resource-style name, while Id is the
                // full path of ids from dialog through form and div.
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2 = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnDummyButton2") {
                    Controller = this, 
                    Id = "mdboxFormDialogBox_frmComplexDialogForm_divComplexDialogContent_btnDummyButton2", 
                    ParentElement = _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent, 
                    HelpText = textValueWrapper, 
                    Title = textValueWrapper, 
                    Text = textValueWrapper, 
                };

                #region Parameter values population

                // Only a format wrapper carries Values, so this branch runs only when Text is of
                // that type.
                if (_mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2.Text is StringFormatValueWrapper)
                {
                    var wrapper = _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2.Text as StringFormatValueWrapper;
                    // Each value becomes a pair with an empty Name; for Values 5 and null the list
                    // is {Name "", Value "5"} and {Name "", Value ""}, since a missing value maps
                    // to an empty string.
                    var textParameterValues = new List<object>();
                    foreach (var _val in wrapper.Values) {
                        textParameterValues.Add(new { Name = string.Empty, Value = _val.HasValue ? _val.Value.ToString() : "" });
                    }

                    // The list is serialized for an HTML attribute so client code can read the
                    // sentence values from data-sentencevalues.
                    this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameterValues);
                }

                // Triggers are added to the button's existing OnClick collection rather than to a
                // new list.
                var onClickTriggers = this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2.OnClick;

                #region Service action triggers population

                // The service call uses the AREA_NAME constant and a fixed controller name, is
                // sent as GET over AJAX, and BlockForm is set while it runs.
                onClickTriggers.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME, 
                    ControllerName = "ModalDialogBoxTests", 
                    ActionName = "ToggleDummySelect", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                    
                });

                // The key passed is Controller.Action of the trigger just added, together with the
                // button it belongs to.
                GetServiceActionConfiguration(new List<string> {
                        "ModalDialogBoxTests.ToggleDummySelect"
                    }, _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2);

                #endregion

            #endregion

                #endregion
            }

        }

        /// <summary>
        /// Initializes the mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2 element
        /// </summary>
        public virtual void InitializeFormDialogBoxComplexDialogFormComplexDialogContentDummyPostButton2Element()
        {
            // Same run-once guard as the other button; a second call keeps the first button and
            // its single trigger.
            if (this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2 == null)
            {
                #region Element population

                // As above, one wrapper feeds HelpText, Title and Text.
                var textValueWrapper = new StringValueWrapper("Post Dialog Box Form");
                this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2 = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnDummyPostButton2") {
                    Controller = this, 
                    Id = "mdboxFormDialogBox_frmComplexDialogForm_divComplexDialogContent_btnDummyPostButton2", 
                    ParentElement = _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent, 
                    HelpText = textValueWrapper, 
                    Title = textValueWrapper, 
                    Text = textValueWrapper, 
                };

                #region Parameter values population

                // Only a format wrapper has Values to serialize; otherwise no data-sentencevalues
                // attribute is set.
                if (_mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2.Text is StringFormatValueWrapper)
                {
                    var wrapper = _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2.Text as StringFormatValueWrapper;
                    var textParameterValues = new List<object>();
                    foreach (var _val in wrapper.Values) {
                        // Null values become empty strings, so the list always has one entry per
                        // value in the wrapper.
                        textParameterValues.Add(new { Name = string.Empty, Value = _val.HasValue ? _val.Value.ToString() : "" });
                    }

                    this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameterValues);
                }

                // The post-back trigger below goes into the same OnClick collection the button
                // already owns.
                var onClickTriggers = this._mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2.OnClick;

                #region Post back triggers population

                // Unlike the service trigger, area and controller come from this controller's own
                // properties, and no HTTP method is set; BypassFormSubmit false means the form is
                // submitted to SaveDialogBoxForm over AJAX.
                onClickTriggers.Add(new MVCViewElementPostBackTrigger {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "SaveDialogBoxForm", 
                    UseAjax = true, 
                    BlockForm = true, 
                    
                });

                // The key names the same action as the trigger above, paired with this button.
                GetServiceActionConfiguration(new List<string> {
                        "ModalDialogBoxTests.SaveDialogBoxForm"
                    }, _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2);

                #endregion

            #endregion

                #endregion
            }

        }

        /// <summary>
        /// Initializes the mdboxModalInceptionLevel1 element
        /// </summary>
        public virtual void InitializeModalInceptionLevel1Element()
        {
            // Builds the level 1 dialog once; later calls leave the existing dialog, its children
            // and its ViewData entry untouched.
            if (this._mdboxModalInceptionLevel1 == null)
            {
                #region Element population

                // HelpText and Title share this wrapper; the dialog heading comes from DialogTitle
                // instead.
                var textValueWrapper = new StringValueWrapper("");
                // The constructor string names the dialog's actions-area close button rather than
                // the dialog itself; the flags give a title with a close button, an actions area
                // with a Close button, no auto-open, no scroll bar, and closing by Esc, with a
                // size of 480 by 320.
                this._mdboxModalInceptionLevel1 = new MVCViewModalDialog("AlraBex.ViewElements.ModalDialogBoxTests.mdboxModalInceptionLevel1ActionsAreaCloseBtn") {
                    Controller = this, 
                    Id = "mdboxModalInceptionLevel1", 
                    HelpText = textValueWrapper, 
                    Title = textValueWrapper, 
                    DialogTitle = new StringValueWrapper("Modal Level 1"), 
                    ActionsAreaCloseBtnText = new StringValueWrapper("Close"), 
                    AddTitle = BooleanValueWrapper.TRUE, 
                    AddTitleCloseButton = BooleanValueWrapper.TRUE, 
                    AddActionsArea = BooleanValueWrapper.TRUE, 
                    AddActionsAreaCloseBtn = BooleanValueWrapper.TRUE, 
                    AutoOpen = BooleanValueWrapper.FALSE, 
                    ScrollBar = BooleanValueWrapper.FALSE, 
                    EscClose = BooleanValueWrapper.TRUE, 
                    ModalClose = BooleanValueWrapper.TRUE, 
                    DialogHeight = new IntValueWrapper(320), 
                    DialogWidth = new IntValueWrapper(480), 
                };

                // The child collection must exist before the button is added below.
                this._mdboxModalInceptionLevel1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Child elements initialization

                // The dialog field is set before this call, so the button's ParentElement is this
                // dialog.
                InitializeModalInceptionLevel1ModalInceptionLevel1ButtonElement();
                this._mdboxModalInceptionLevel1.ChildElements.Add(this._mdboxModalInceptionLevel1BtnModalInceptionLevel1Button);

                #endregion

                // The inline style keeps the dialog hidden in the page until a trigger opens it,
                // matching AutoOpen being false.
                this._mdboxModalInceptionLevel1.Attributes["Style"] = "display:none";
                // The ViewData key equals the dialog Id, so a view can fetch the element by that
                // id.
                ViewData["mdboxModalInceptionLevel1"] = this._mdboxModalInceptionLevel1;

            #endregion
            }

        }

        /// <summary>
        /// Initializes the mdboxModalInceptionLevel1BtnModalInceptionLevel1Button element
        /// </summary>
        public virtual void InitializeModalInceptionLevel1ModalInceptionLevel1ButtonElement()
        {
            // Builds the level 1 button once, so its open-dialog trigger is added only one time.
            if (this._mdboxModalInceptionLevel1BtnModalInceptionLevel1Button == null)
            {
                #region Element population

                // The shared wrapper gives the button the same text, title and help text.
                var textValueWrapper = new StringValueWrapper("Open Modal Level 2");
                this._mdboxModalInceptionLevel1BtnModalInceptionLevel1Button = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnModalInceptionLevel1Button") {
                    Controller = this, 
                    Id = "mdboxModalInceptionLevel1_btnModalInceptionLevel1Button", 
                    ParentElement = _mdboxModalInceptionLevel1, 
                    HelpText = textValueWrapper, 
                    Title = textValueWrapper, 
                    Text = textValueWrapper, 
                };

                #region Parameter values population

                // Runs only when Text is a format wrapper; each value, or an empty string for a
                // missing one, becomes one entry.
                if (_mdboxModalInceptionLevel1BtnModalInceptionLevel1Button.Text is StringFormatValueWrapper)
                {
                    var wrapper = _mdboxModalInceptionLevel1BtnModalInceptionLevel1Button.Text as StringFormatValueWrapper;
                    var textParameterValues = new List<object>();
                    foreach (var _val in wrapper.Values) {
                        textParameterValues.Add(new { Name = string.Empty, Value = _val.HasValue ? _val.Value.ToString() : "" });
                    }

                    this._mdboxModalInceptionLevel1BtnModalInceptionLevel1Button.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameterValues);
                }

                // The open trigger is added to the button's existing OnClick collection.
                var onClickTriggers = this._mdboxModalInceptionLevel1BtnModalInceptionLevel1Button.OnClick;

                #region Modal dialog box actions population

                // The target is named by string and must equal the Id given to the level 2 dialog;
                // renaming either breaks the link between the two dialogs.
                onClickTriggers.Add(new MVCViewElementOpenModalDialogBoxTrigger {
                    ModalDialogId = "mdboxModalInceptionLevel2", 
                    
                });

                #endregion

            #endregion

                #endregion
            }

        }

        /// <summary>
        /// Initializes the mdboxModalInceptionLevel2 element
        /// </summary>
        public virtual void InitializeModalInceptionLevel2Element()
        {
            // Builds the level 2 dialog once, like level 1.
            if (this._mdboxModalInceptionLevel2 == null)
            {
                #region Element population

                // Shared by HelpText and Title only; the heading text is set through DialogTitle.
                var textValueWrapper = new StringValueWrapper("");
                // Same flags as level 1 apart from the heading and a smaller size of 460 by 300,
                // so the nested dialog fits inside the first.
                this._mdboxModalInceptionLevel2 = new MVCViewModalDialog("AlraBex.ViewElements.ModalDialogBoxTests.mdboxModalInceptionLevel2ActionsAreaCloseBtn") {
                    Controller = this, 
                    Id = "mdboxModalInceptionLevel2", 
                    HelpText = textValueWrapper, 
                    Title = textValueWrapper, 
                    DialogTitle = new StringValueWrapper("Modal level 2"), 
                    ActionsAreaCloseBtnText = new StringValueWrapper("Close"), 
                    AddTitle = BooleanValueWrapper.TRUE, 
                    AddTitleCloseButton = BooleanValueWrapper.TRUE, 
                    AddActionsArea = BooleanValueWrapper.TRUE, 
                    AddActionsAreaCloseBtn = BooleanValueWrapper.TRUE, 
                    AutoOpen = BooleanValueWrapper.FALSE, 
                    ScrollBar = BooleanValueWrapper.FALSE, 
                    EscClose = BooleanValueWrapper.TRUE, 
                    ModalClose = BooleanValueWrapper.TRUE, 
                    DialogHeight = new IntValueWrapper(300), 
                    DialogWidth = new IntValueWrapper(460), 
                };

                // A fresh collection is assigned before the level 2 button is added.
                this._mdboxModalInceptionLevel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Child elements initialization

                // Called after the dialog field is set, so the button can take this dialog as its
                // parent.
                InitializeModalInceptionLevel2ModalInceptionLevel2ButtonElement();
                // Adds whatever the initializer left in the field, either the new button or one
                // built earlier.
                this._mdboxModalInceptionLevel2.ChildElements.Add(this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button);

                #endregion

                // Hidden until the level 1 button's open trigger shows it.
                this._mdboxModalInceptionLevel2.Attributes["Style"] = "display:none";
                // Stored under its Id, the same string the level 1 button uses to open it.
                ViewData["mdboxModalInceptionLevel2"] = this._mdboxModalInceptionLevel2;

            #endregion
            }

        }    }
}
