/*
 * Builds the employee edit page's view elements on demand: toolbar buttons and a back link, plus a
 * nested table in the main form whose innermost cell holds the page title span. Each initializer
 * creates its element only while the backing field is still null, so repeated calls keep the first
 * instance. Container initializers assign their own field first, then call the child initializer
 * and add the child field to their collection. Because of that order, each child sees its parent
 * in ParentElement, and one call on the row builds the whole subtree. The toolbar and main table
 * fields are read as parents here, so they should be set before these methods run.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Services.Contracts;

    /// <summary>
    ///     Represents partial controller class which was generated to act as base class for partial controller inside
    ///     <see cref="T:AlraBex.Vortaltests.Controllers.EmployeeEditController" />
    /// </summary>
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<Models.EmployeeEditModel>
    {
        #region Initialize Element Methods
        #region updateElement
        /// <summary>Initializes <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.btnUpdate" /> element.</summary>
        public virtual void InitializeUpdateElement()
        {
            #region Initialize element
            // The null guard makes the method idempotent: a second call neither builds a new
            // button nor adds a second click trigger to OnClick.
            if (_btnUpdate == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Update" string.
                var helpText = new StringValueWrapper("Update");
                _btnUpdate = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.btnUpdate"){Controller = this, Id = @"btnUpdate", CssClass = @"btn btn-secondary btn-sm", ParentElement = _tbToolBar, HelpText = helpText, Title = helpText, Text = helpText};
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the cast yields null and
                // the block is skipped.
                var sentenceValuesElement = _btnUpdate.Text as StringFormatValueWrapper;
                if (sentenceValuesElement != null)
                {
                    var objectArray = new List<object>();
                    foreach (var item in sentenceValuesElement.Values)
                    {
                        // Each format value becomes an object with an empty ID. A value with no
                        // HasValue becomes an empty string, so the values "a" and missing
                        // serialize as [{ID:"",Value:"a"},{ID:"",Value:""}].
                        objectArray.Add(new { ID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnUpdate.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectArray);
                }

                // A click posts back through AJAX to this controller's Save action in the same
                // area, submits the form (BypassFormSubmit is false) and blocks the form while the
                // request runs.
                _btnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"Save", UseAjax = true, BlockForm = true});
                // Passes the service action name "EmployeeEdit.Save" together with the button, so
                // the button is tied to the same action name the trigger posts to.
                GetServiceActionConfiguration(new[]{"EmployeeEdit.Save"}, _btnUpdate);
            }

            #endregion
        }
        #endregion
        #region tbToolBar_btnNextStepElement
        /// <summary>
        ///     Initializes <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.tbToolBar_btnNextStep" />
        ///     element.
        /// </summary>
        public virtual void InitializeToolBarNextStepElement()
        {
            #region Initialize element
            // Same pattern as the update button, but this button is shown as ">" and moves to the
            // next step.
            if (_tbToolBarBtnNextStep == null)
            {
                var helpText = new StringValueWrapper(">");
                _tbToolBarBtnNextStep = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.tbToolBar_btnNextStep"){Controller = this, Id = @"tbToolBar_btnNextStep", CssClass = @"btn btn-secondary btn-sm", ParentElement = _tbToolBar, HelpText = helpText, Title = helpText, Text = helpText};
                var sentenceValuesElement = _tbToolBarBtnNextStep.Text as StringFormatValueWrapper;
                if (sentenceValuesElement != null)
                {
                    var objectArray = new List<object>();
                    foreach (var item in sentenceValuesElement.Values)
                    {
                        objectArray.Add(new { ID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _tbToolBarBtnNextStep.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectArray);
                }

                // Posts the form through AJAX to StepManagerGoToNextStep instead of Save, with the
                // same blocking and form submission settings.
                _tbToolBarBtnNextStep.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"StepManagerGoToNextStep", UseAjax = true, BlockForm = true});
                // Uses the service action name "EmployeeEdit.StepManagerGoToNextStep", which
                // matches the action in the trigger above.
                GetServiceActionConfiguration(new[]{"EmployeeEdit.StepManagerGoToNextStep"}, _tbToolBarBtnNextStep);
            }

            #endregion
        }
        #endregion
        #region tbToolBar_btnClosePopUpElement
        /// <summary>
        ///     Initializes <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.tbToolBar_btnClosePopUp" />
        ///     element.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            #region Initialize element
            if (_tbToolBarBtnClosePopUp == null)
            {
                var helpText = new StringValueWrapper("Close");
                // IsVisible is a lambda, so the model is not read while the button is built. When
                // the lambda runs, it is true if the model's popup display flag is true or the
                // controller is a support controller, and the flag is checked first.
                _tbToolBarBtnClosePopUp = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.tbToolBar_btnClosePopUp"){Controller = this, Id = @"tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tbToolBar, HelpText = helpText, Title = helpText, Text = helpText};
                var sentenceValuesElement = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                if (sentenceValuesElement != null)
                {
                    var objectArray = new List<object>();
                    foreach (var item in sentenceValuesElement.Values)
                    {
                        objectArray.Add(new { ID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _tbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectArray);
                }

                // Unlike the other toolbar buttons, a click here posts nothing: it calls the
                // client-side JavaScript method CloseModalSupportView.
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
            }

            #endregion
        }
        #endregion
        #region tbToolBar_lnkBackElement
        /// <summary>Initializes <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.lnkBack" /> element.</summary>
        public virtual void InitializeToolBarBackElement()
        {
            #region Initialize element
            if (_tbToolBarLnkBack == null)
            {
                var helpText = new StringValueWrapper("Back");
                // The link's Text is a separate StringBuilderValueWrapper holding one "Back"
                // value, not the shared helpText, and OpenInNewWindow always yields false, so the
                // link opens in the current window.
                _tbToolBarLnkBack = new MVCViewLink("AlraBex.Vortaltests.EmployeeEdit.nullBrowser"){Controller = this, Id = @"tbToolBar_lnkBack", CssClass = @"LinkBack", ParentElement = _tbToolBar, HelpText = helpText, Title = helpText, Text = new StringBuilderValueWrapper{Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})}, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Text was set to a StringBuilderValueWrapper above, so this attribute is written
                // only if that type is also a StringFormatValueWrapper.
                var sentenceValuesElement = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
                if (sentenceValuesElement != null)
                {
                    var objectArray = new List<object>();
                    foreach (var item in sentenceValuesElement.Values)
                    {
                        objectArray.Add(new { ID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _tbToolBarLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectArray);
                }

                // A click redirects to the model's PreviousContextUrl. The URL is read through a
                // lambda, not copied at build time, so it follows later changes to the model.
                _tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this, Referer = () => Model.PreviousContextUrl});
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2Element
        /// <summary>
        ///     Initializes <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            #region Initialize element
            // Builds the second row of the main table. The row field is assigned before the cell
            // initializer runs, so the cell's ParentElement points to this row and not to null.
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow{Controller = this, Id = @"frmMainForm_tblMainTable_trRow2", ParentElement = _frmMainFormTblMainTable};
                // The Cells collection must exist before the Add below, because the child
                // initializer only creates the cell and does not add it anywhere.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1Element();
                // The cell is added only here. If its field was already set by an earlier direct
                // call, the cell initializer returns at once and this still adds the existing
                // instance.
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2_tdCell1Element
        /// <summary>
        ///     Initializes
        ///     <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2_tdCell1" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            #region Initialize element
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                // This cell is the parent of the content table, and it gets its ChildElements
                // collection before the table is built and added.
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell{Controller = this, Id = @"frmMainForm_tblMainTable_trRow2_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2};
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2_tdCell1_tblContentElement
        /// <summary>
        ///     Initializes
        ///     <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            #region Initialize element
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                // The inner content table uses the Form CSS class and is parented to the cell that
                // was just created.
                _frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable{Controller = this, Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent", CssClass = @"Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1};
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                // The children are added in call order, so the title row comes before the main row
                // in ChildElements.
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                // The main content row comes second. It follows the same rule as the title row:
                // its initializer sets the field, and this line adds it.
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1Element
        /// <summary>
        ///     Initializes
        ///     <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            #region Initialize element
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                // The title row holds a single cell, built and added the same way as the outer
                // row.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow{Controller = this, Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent};
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1Element
        /// <summary>
        ///     Initializes
        ///     <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            #region Initialize element
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                // The cell gets the PageTitle CSS class, and the action title span is its only
                // child.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell{Controller = this, Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1", CssClass = @"PageTitle", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1};
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }

            #endregion
        }
        #endregion
        #region frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_Element

        /// <summary>
        ///     Initializes
        ///     <see cref="P:AlraBex.Vortaltests.Controllers.EmployeeEditController.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle" />
        ///     element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
            #region Initialize element

            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
                // HelpText and tooltip come from the perspective placeholder helpers with the key
                // "Title", not from fixed strings as on the toolbar buttons.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title")
                };

                // Text is assigned after the object initializer because the placeholder value
                // helper takes the span itself as an argument, and that span is not available
                // inside its own initializer.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }

            #endregion
        }
        #endregion
        #endregion
    }
}
