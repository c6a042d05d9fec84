/*
 * Builds the element trees of two modal dialogs for the ModalDialogBoxTests view on first call and
 * publishes each dialog root in ViewData. Each Initialize method creates its element only while
 * its backing field is null, then calls its children's Initialize methods and adds their fields to
 * its ChildElements, so later calls reuse the same objects. A parent's field is always assigned
 * before its children are built, because each child stores that field as its ParentElement. The
 * complex dialog holds a div with a select bound to Model.SelectValue and two buttons, one calling
 * ToggleDummySelect by ajax and one posting back to SaveForm; the form dialog holds a form.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements.Controllers;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.ModalDialogBoxTestsModel>
    {
        /// <summary>
        /// Creates the complex dialog and appends it to the element with id frmMainForm;
        /// AddTitleCloseButton is its only flag set to TRUE.
        /// </summary>
        public virtual void InitializeComplexDialogBoxElement() {
            if (_mdboxComplexDialogBox == null) {
                _mdboxComplexDialogBox = new MVCViewModalDialog() {
                    Controller = this,
                    Id = "mdboxComplexDialogBox",
                    AppendToElement = new StringValueWrapper("frmMainForm"),
                    AddTitle = BooleanValueWrapper.FALSE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.FALSE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE
                };

                _mdboxComplexDialogBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _mdboxComplexDialogBox is assigned, so the content div gets a
                // non-null ParentElement; calling it before the assignment would leave the div
                // without a parent on the first build.
                InitializeComplexDialogBoxComplexDialogContentElement();
                _mdboxComplexDialogBox.ChildElements.Add(_mdboxComplexDialogBoxDivComplexDialogContent);
                // Uses an inline style so the dialog markup stays hidden when the page renders.
                _mdboxComplexDialogBox.Attributes["Style"] = "display:none";
                // Only the dialog root goes into ViewData under its Id; the view reaches the div,
                // select and buttons through ChildElements.
                ViewData["mdboxComplexDialogBox"] = _mdboxComplexDialogBox;
             }
        }


        public virtual void InitializeComplexDialogBoxComplexDialogContentElement() {
            if (_mdboxComplexDialogBoxDivComplexDialogContent == null) {
                _mdboxComplexDialogBoxDivComplexDialogContent = new MVCViewDiv() {
                    Controller = this,
                    Id = "mdboxComplexDialogBox_divComplexDialogContent",
                    ParentElement = _mdboxComplexDialogBox
                        };

                // Children are built and added in a fixed order: select, toggle button, then post
                // button.
                _mdboxComplexDialogBoxDivComplexDialogContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplexDialogBoxComplexDialogContentDummySelectElement();
                _mdboxComplexDialogBoxDivComplexDialogContent.ChildElements.Add(_mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect);
                InitializeComplexDialogBoxComplexDialogContentDummyButtonElement();
                _mdboxComplexDialogBoxDivComplexDialogContent.ChildElements.Add(_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton);
                InitializeComplexDialogBoxComplexDialogContentDummyPostButtonElement();
                _mdboxComplexDialogBoxDivComplexDialogContent.ChildElements.Add(_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton);
             }
        }

        public virtual void InitializeComplexDialogBoxComplexDialogContentDummySelectElement() {
            if (_mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect == null) {
		        // One empty wrapper instance is shared by HelpText and Title.
		        var defaultDropdownTextValue = new StringValueWrapper("");
                // Name is the four-letter string "null", not a null reference. IsVisible is a
                // delegate, so Model.SelectVisible is read each time visibility is evaluated, not
                // once here.
                _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect = new MVCViewSelect("AlraBex.ViewElements.ModalDialogBoxTests.selDummySelect") {
                    Controller = this,
                    Id = "mdboxComplexDialogBox_divComplexDialogContent_selDummySelect",
                    Name = "null",
                    ValueNode = () => Model.SelectValue,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectVisible.Value.Value),
                    ParentElement = _mdboxComplexDialogBoxDivComplexDialogContent ,
                    HelpText = defaultDropdownTextValue,
			        Title = defaultDropdownTextValue
                };
                _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect.LoadMSDropdownScript = false;
                _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom;

				 // Each item in Model.SelectDataSource becomes one option, with Name as its text
				 // and Id as its value. An option is selected only when SelectValue has a value
				 // equal to that item's Id. For example, with SelectValue 5 and items with ids 3
				 // and 5, only the second option is selected.
				 _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlraBex.Mvc.Test.Models.AggregatedEntityModelValueNode, AlraBex.Mvc.Test.Models.AggregatedEntityModel>(
					Model.SelectDataSource,
					 new MVCViewOptionValueNodeCreator<AlraBex.Mvc.Test.Models.AggregatedEntityModelValueNode, AlraBex.Mvc.Test.Models.AggregatedEntityModel>(item => new MVCViewOption() {
						Text = item.Value.Name,
						Value = item.Value.Id,
						Selected = Model.SelectValue.HasValue  && Model.SelectValue.Value.Equals(item.Value.Id.Value)
					})
				);
				
                // A node identifier is attached only when SelectValue exists and is enabled. It is
                // named after the select's element Id, which links the model node to this select.
                if (Model.SelectValue != null && Model.SelectValue.IsEnabled) {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectValue);
                    nodeIdentifier.Name = "mdboxComplexDialogBox_divComplexDialogContent_selDummySelect";
                    this.Model.SelectValue.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeComplexDialogBoxComplexDialogContentDummyButtonElement() {
            if (_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton == null) {
		        var buttonTextValue = new StringValueWrapper("Toggle Select");
                _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnDummyButton") {
                    Controller = this,
                    Id = "mdboxComplexDialogBox_divComplexDialogContent_btnDummyButton",
                    ParentElement = _mdboxComplexDialogBoxDivComplexDialogContent,
                    HelpText = buttonTextValue,
			        Title = buttonTextValue,
			        Text = buttonTextValue};

				// When the button text is a format wrapper, each format value becomes a pair with
				// an empty Key and its value, or an empty string if it has none. The list is
				// serialized into data-sentencevalues. For example, values "a" and a missing one
				// give two pairs with Values "a" and "".
				if (_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var buttonTextFormatValue = _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton.Text as StringFormatValueWrapper;
					foreach (var sentenceFormatValue in buttonTextFormatValue.Values) {
						sentenceValues.Add(new { 
							Key = string.Empty, 
							Value = sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty 
						});
					}
					_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
               
                // A click sends an ajax GET to ToggleDummySelect on the ModalDialogBoxTests
                // controller in AREA_NAME, and the form is blocked while the call runs.
                _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "ModalDialogBoxTests",
					ActionName = "ToggleDummySelect",
					UseAjax = true,
					BlockForm = true, 
					Method = HttpVerbs.Get });
                
                // Passes the action key ModalDialogBoxTests.ToggleDummySelect and the button to
                // GetServiceActionConfiguration, after the click trigger has been added.
                GetServiceActionConfiguration(new[] { "ModalDialogBoxTests.ToggleDummySelect" }, _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton);
            }
        }

        public virtual void InitializeComplexDialogBoxComplexDialogContentDummyPostButtonElement() {
            if (_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton == null) {
		        var buttonTextValue = new StringValueWrapper("Save Form From Dialog Box");
                _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnDummyPostButton") {
                    Controller = this,
                    Id = "mdboxComplexDialogBox_divComplexDialogContent_btnDummyPostButton",
                    ParentElement = _mdboxComplexDialogBoxDivComplexDialogContent,
                    HelpText = buttonTextValue,
			        Title = buttonTextValue,
			        Text = buttonTextValue};

				// Uses the same sentence-value serialization as the toggle button, here for the
				// save button's text.
				if (_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var buttonTextFormatValue = _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton.Text as StringFormatValueWrapper;
					foreach (var sentenceFormatValue in buttonTextFormatValue.Values) {
						sentenceValues.Add(new { 
							Key = string.Empty, 
							Value = sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty 
						});
					}
					_mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
               
                // Unlike the toggle button, this trigger takes the controller's AreaName and
                // ControllerName properties instead of the AREA_NAME constant and a literal name.
                // It posts back to SaveForm by ajax with BypassFormSubmit false and blocks the
                // form during the call.
                _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SaveForm",
					UseAjax = true,
					BlockForm = true });
                
                GetServiceActionConfiguration(new[] { "ModalDialogBoxTests.SaveForm" }, _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton);
            }
        }



        /// <summary>
        /// Builds the second dialog with the same flag values as the complex dialog, but sets no
        /// AppendToElement.
        /// </summary>
        public virtual void InitializeFormDialogBoxElement() {
            if (_mdboxFormDialogBox == null) {
                _mdboxFormDialogBox = new MVCViewModalDialog() {
                    Controller = this,
                    Id = "mdboxFormDialogBox",
                    AddTitle = BooleanValueWrapper.FALSE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.FALSE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE
                };

                _mdboxFormDialogBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the complex dialog, the form is built only after _mdboxFormDialogBox is
                // assigned, so it can take the dialog as its ParentElement.
                InitializeFormDialogBoxComplexDialogFormElement();
                _mdboxFormDialogBox.ChildElements.Add(_mdboxFormDialogBoxFrmComplexDialogForm);
                _mdboxFormDialogBox.Attributes["Style"] = "display:none";
                ViewData["mdboxFormDialogBox"] = _mdboxFormDialogBox;
             }
        }


        /// <summary>
        /// Creates the form that is the dialog's single child, parented to _mdboxFormDialogBox.
        /// </summary>
        public virtual void InitializeFormDialogBoxComplexDialogFormElement() {
            if (_mdboxFormDialogBoxFrmComplexDialogForm == null) {
                _mdboxFormDialogBoxFrmComplexDialogForm = new MVCViewForm() {
                    Controller = this,
                    Id = "mdboxFormDialogBox_frmComplexDialogForm",
                    ParentElement = _mdboxFormDialogBox
                        };

                _mdboxFormDialogBoxFrmComplexDialogForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the form field is set, which keeps the parent-before-child order
                // used throughout. The div it builds is the form's only child.
                InitializeFormDialogBoxComplexDialogFormComplexDialogContentElement();
                _mdboxFormDialogBoxFrmComplexDialogForm.ChildElements.Add(_mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent);
             }
        }
    }
}
