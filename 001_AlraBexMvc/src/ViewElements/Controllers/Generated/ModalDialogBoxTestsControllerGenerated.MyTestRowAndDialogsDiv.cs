/*
 * Builds, on demand, the view-element tree for one row of the main form's table, a hidden dialogs
 * container and an empty modal dialog. Each Initialize method creates its element only while its
 * backing field is still null, sets Controller, Id and ParentElement, then calls its children's
 * initializers and adds them to its collections. Because a parent's field is assigned before its
 * children are built, each child's ParentElement points at an existing object. The row has three
 * cells: a button that opens a dialog, a button that opens a page in a dialog, and a cell whose
 * visibility follows the model.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Configuration;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class ModalDialogBoxTestsControllerGenerated
        : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.ModalDialogBoxTestsModel>
    {
        /// <summary>
        /// Builds the row and its three cells once; later calls find the field set and change
        /// nothing. The cells are added in a fixed order, which is their order in the row.
        /// </summary>
        public virtual void InitializeMainFormMainFormMyTestRowElement()
        {
            if (_frmMainFormTblMainFormTrMyTestRow == null)
            {
                // ParentElement takes whatever _frmMainFormTblMainForm holds at this moment, so
                // the table should be initialized before this row.
                _frmMainFormTblMainFormTrMyTestRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trMyTestRow",
                    ParentElement = this._frmMainFormTblMainForm
                };
                // The collection has to exist before the Add calls below, which would otherwise
                // run against an unset Cells.
                _frmMainFormTblMainFormTrMyTestRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cell built by this call gets the
                // row as its ParentElement instead of null.
                InitializeMainFormMainFormMyTestRowMyTestCellElement();
                _frmMainFormTblMainFormTrMyTestRow.Cells.Add(_frmMainFormTblMainFormTrMyTestRowTdMyTestCell);
                InitializeMainFormMainFormMyTestRowShowHiddenContentCellElement();
                _frmMainFormTblMainFormTrMyTestRow.Cells.Add(_frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell);
                InitializeHiddenContentCellElement();
                // This cell's field and Id follow a shorter pattern than its siblings, so look it
                // up by the name used here.
                _frmMainFormTblMainFormTrMyTestRow.Cells.Add(_tdHiddenContentCell);
            }
        }
        /// <summary>
        /// Creates the first cell and puts the dialog-opening button inside it; the cell exists
        /// before the button's initializer reads it as a parent.
        /// </summary>
        public virtual void InitializeMainFormMainFormMyTestRowMyTestCellElement()
        {
            if (_frmMainFormTblMainFormTrMyTestRowTdMyTestCell == null)
            {
                _frmMainFormTblMainFormTrMyTestRowTdMyTestCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trMyTestRow_tdMyTestCell",
                    ParentElement = this._frmMainFormTblMainFormTrMyTestRow
                };
                _frmMainFormTblMainFormTrMyTestRowTdMyTestCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMyButtonElement();
                _frmMainFormTblMainFormTrMyTestRowTdMyTestCell.ChildElements.Add(_btnMyButton);
            }
        }
        public virtual void InitializeMyButtonElement()
        {
            if (_btnMyButton == null)
            {
                // A single wrapper is shared as HelpText, Title and Text, so all three show the
                // same string.
                var helpText = new StringValueWrapper("Show fake dialog");
                _btnMyButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnMyButton")
                {
                    Controller = this,
                    Id = "btnMyButton",
                    ParentElement = this._frmMainFormTblMainFormTrMyTestRowTdMyTestCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Key and its value, or an empty string when it has none. For
                // the values "a" and one without a value, the list holds {Key "", Value "a"} and
                // {Key "", Value ""}.
                if (_btnMyButton.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    var writer = new List<dynamic>();
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        writer.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    // The entries are serialized for use inside an HTML attribute, so the client
                    // reads them from data-sentencevalues.
                    _btnMyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(writer);
                }
                // The trigger names the dialog only by its id, so an element with the id
                // mdboxModalInceptionLevel3 has to be on the page when the button is clicked.
                _btnMyButton
                    .OnClick
                        .Add(new MVCViewElementOpenModalDialogBoxTrigger()
                        {
                            ModalDialogId = "mdboxModalInceptionLevel3"
                        });
            }
        }
        /// <summary>
        /// Creates the second cell and the button that opens a page in a dialog, following the same
        /// parent-first order as the first cell.
        /// </summary>
        public virtual void InitializeMainFormMainFormMyTestRowShowHiddenContentCellElement()
        {
            if (_frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell == null)
            {
                _frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trMyTestRow_tdShowHiddenContentCell",
                    ParentElement = this._frmMainFormTblMainFormTrMyTestRow
                };
                _frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeShowHideContentButtonElement();
                _frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell.ChildElements.Add(_btnShowHideContentButton);
            }
        }
        /// <summary>
        /// Builds the button that loads ModalDialogBoxTests/Index, in the area named by AREA_NAME,
        /// into the dialog MyPageInAModalDialog.
        /// </summary>
        public virtual void InitializeShowHideContentButtonElement()
        {
            if (_btnShowHideContentButton == null)
            {
                var helpText = new StringValueWrapper("Show or hide content");
                _btnShowHideContentButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnShowHideContentButton")
                {
                    Controller = this,
                    Id = "btnShowHideContentButton",
                    ParentElement = this._frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                if (_btnShowHideContentButton.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    var writer = new List<dynamic>();
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        writer.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnShowHideContentButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(writer);
                }
                // The dialog is set up with EscClose false and ModalClose true, a title shown, and
                // scroll bars on the iframe only, not on the dialog.
                _btnShowHideContentButton
                    .OnClick
                        .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                        {
                            ModalDialogId = "MyPageInAModalDialog",
                            ScrollBar = false,
                            EscClose = false,
                            ModalClose = true,
                            ShowTitle = true,
                            IframeScrollBar = true,
                            AreaName = AREA_NAME,
                            ControllerName = "ModalDialogBoxTests",
                            ActionName = "Index"
                        });
                // Passes the button together with the action key its trigger points at, in the
                // same "Controller.Action" form as the ControllerName and ActionName above.
                GetServiceActionConfiguration(new string[] { "ModalDialogBoxTests.Index" }, _btnShowHideContentButton);
            }
        }
        /// <summary>
        /// Creates the third cell, whose visibility depends on the model while its content is
        /// fixed.
        /// </summary>
        public virtual void InitializeHiddenContentCellElement()
        {
            if (_tdHiddenContentCell == null)
            {
                _tdHiddenContentCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdHiddenContentCell",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.ShowHiddenContent.Value.Value),
                    ParentElement = this._frmMainFormTblMainFormTrMyTestRow
                };
                _tdHiddenContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer reads _tdHiddenContentCell as its parent, which is why
                // the cell field is assigned first.
                InitializeHiddenContentCellMyHiddenSpanElement();
                _tdHiddenContentCell.ChildElements.Add(_tdHiddenContentCellSpnMyHiddenSpan);
            }
        }
        /// <summary>
        /// Builds the span of fixed text in the hidden cell. It has no click trigger, and its text
        /// uses the same shared wrapper and data-sentencevalues handling as the buttons.
        /// </summary>
        public virtual void InitializeHiddenContentCellMyHiddenSpanElement()
        {
            if (_tdHiddenContentCellSpnMyHiddenSpan == null)
            {
                var helpText = new StringValueWrapper("Say hello to my Hidden text!!!!");
                _tdHiddenContentCellSpnMyHiddenSpan = new MVCViewSpan("AlraBex.ViewElements.ModalDialogBoxTests.tdHiddenContentCell_spnMyHiddenSpan")
                {
                    Controller = this,
                    Id = "tdHiddenContentCell_spnMyHiddenSpan",
                    ParentElement = this._tdHiddenContentCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                if (_tdHiddenContentCellSpnMyHiddenSpan.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    var writer = new List<dynamic>();
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        writer.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _tdHiddenContentCellSpnMyHiddenSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(writer);
                }
            }
        }
        /// <summary>
        /// Creates a div under the main form and hides it with an inline style. No children are
        /// added here; it is only the container.
        /// </summary>
        public virtual void InitializeDialogsDivElement()
        {
            if (_divDialogsDiv == null)
            {
                _divDialogsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDialogsDiv",
                    ParentElement = this._frmMainForm
                };
                // Unlike the string-keyed Attributes indexer used elsewhere, AddAttributes takes
                // value wrappers for both the attribute name and its value.
                _divDialogsDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:none;");
            }
        }
        /// <summary>
        /// Builds the empty dialog once and publishes it through ViewData. No ParentElement is set,
        /// so it stands outside the form tree built above.
        /// </summary>
        public virtual void InitializeEmptyDialogBoxElement()
        {
            if (_mdboxEmptyDialogBox == null)
            {
                var helpText = new StringValueWrapper("");
                // The dialog has a title bar with a close button and an actions area with a Close
                // button. It does not open on load, closes on Esc or ModalClose, and measures 480
                // by 320.
                _mdboxEmptyDialogBox = new MVCViewModalDialog("AlraBex.ViewElements.ModalDialogBoxTests.mdboxEmptyDialogBoxActionsAreaCloseBtn")
                {
                    Controller = this,
                    Id = "mdboxEmptyDialogBox",
                    HelpText = helpText,
                    Title = helpText,
                    DialogTitle = new StringValueWrapper("Empty modal dialog"),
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
                    DialogWidth = new IntValueWrapper(480)
                };
                // The actions area collection is created before the OK button is added to it, and
                // before that button's initializer runs.
                _mdboxEmptyDialogBox.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                // The OK button's initializer reads _mdboxEmptyDialogBox as its parent, so the
                // dialog field must already be assigned.
                InitializeEmptyDialogOkBtnElement();
                _mdboxEmptyDialogBox.ActionsAreaElements.Add(_btnEmptyDialogOkBtn);
                // Hides the dialog markup until it is opened, using the string-keyed Attributes
                // rather than AddAttributes.
                _mdboxEmptyDialogBox.Attributes["Style"] = "display:none";
                // Stored under the same key as its Id, so the view can fetch it from ViewData by
                // that name.
                ViewData["mdboxEmptyDialogBox"] = _mdboxEmptyDialogBox;
            }
        }
        /// <summary>
        /// Builds the dialog's OK button, whose click runs client-side script instead of opening a
        /// dialog.
        /// </summary>
        public virtual void InitializeEmptyDialogOkBtnElement()
        {
            if (_btnEmptyDialogOkBtn == null)
            {
                var helpText = new StringValueWrapper("Empty OK");
                _btnEmptyDialogOkBtn = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnEmptyDialogOkBtn")
                {
                    Controller = this,
                    Id = "btnEmptyDialogOkBtn",
                    ParentElement = this._mdboxEmptyDialogBox,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                if (_btnEmptyDialogOkBtn.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    var writer = new List<dynamic>();
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        writer.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnEmptyDialogOkBtn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(writer);
                }
                // Calls the JavaScript function CloseModalDialog with the clicked element passed
                // as its first argument.
                _btnEmptyDialogOkBtn.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
            }
        }
    }
}
