/*
 * Builds the server-side element tree for the modal dialog box test screen, lazily and top-down.
 * Each Initialize...Element method creates its element only when its field is still null, points
 * the element back at this controller and its parent, then calls the initializers of its children
 * and adds them in a fixed order. The root form is published to ViewData, and the destination text
 * box is bound to Model.EditableText through a tree-model node identifier. The names, screen code
 * and breadcrumb list are exposed through overrides of the controller base.
 */
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    ///  ModalDialogBoxTests controller generated class
    /// </summary>
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<ModalDialogBoxTestsModel>
    {
        #region Declaration of constants

        /// <summary>
        /// Returned by the AreaName, ControllerName and ViewName overrides below; the controller
        /// and view names share one value.
        /// </summary>
        private const String AREA_NAME = "ViewElements";
        private const String CONTROLLER_NAME = "ModalDialogBoxTests";
        private const String VIEW_NAME = "ModalDialogBoxTests";
        #endregion

        #region Declaration of variables

        private ModalDialogBoxTestsPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Every element field starts null and is set once by its matching initializer; that null
        /// check is what makes each initializer do nothing on a second call.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainForm;
        protected MVCViewTableRow _frmMainFormTblMainFormTrDestinationRow;
        protected MVCViewTableCell _tdDestinationCell;
        protected MVCViewTextBox _txtDestinationTextBox;
        protected MVCViewTableRow _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel;
        protected MVCViewButton _btnOpenElementInModalDialogBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdField;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel;
        protected MVCViewButton _btnOpenActionContentInModalDialogBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField;
        protected MVCViewDiv _divActionContentModalDialogBoxDiv;
        protected MVCViewTableCell _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrComplexDialogBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel;
        protected MVCViewButton _btnOpenComplexModalDialogBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrComplexDialogBoxRowTdField;
        protected MVCViewButton _btnComplexModalDialogBoxPostButton;
        protected MVCViewTableCell _frmMainFormTblMainFormTrComplexDialogBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrFormDialogBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrFormDialogBoxRowTdLabel;
        protected MVCViewButton _btnOpenFormModalDialogBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrFormDialogBoxRowTdField;
        protected MVCViewTableCell _frmMainFormTblMainFormTrFormDialogBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrModalceptionButtonRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrModalceptionButtonRowTdLabel;
        protected MVCViewButton _btnModalceptionButton;
        protected MVCViewTableCell _frmMainFormTblMainFormTrModalceptionButtonRowTdField;
        protected MVCViewTableCell _frmMainFormTblMainFormTrModalceptionButtonRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrMyTestRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrMyTestRowTdMyTestCell;
        protected MVCViewButton _btnMyButton;
        protected MVCViewTableCell _frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell;
        protected MVCViewButton _btnShowHideContentButton;
        protected MVCViewTableCell _tdHiddenContentCell;
        protected MVCViewSpan _tdHiddenContentCellSpnMyHiddenSpan;
        protected MVCViewDiv _divDialogsDiv;
        protected MVCViewModalDialog _mdboxEmptyDialogBox;
        protected MVCViewButton _btnEmptyDialogOkBtn;
        protected MVCViewModalDialog _mdboxComplexDialogBox;
        protected MVCViewDiv _mdboxComplexDialogBoxDivComplexDialogContent;
        protected MVCViewSelect _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect;
        protected MVCViewButton _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton;
        protected MVCViewButton _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton;
        protected MVCViewModalDialog _mdboxFormDialogBox;
        protected MVCViewForm _mdboxFormDialogBoxFrmComplexDialogForm;
        protected MVCViewDiv _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent;
        protected MVCViewButton _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2;
        protected MVCViewButton _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2;
        protected MVCViewModalDialog _mdboxModalInceptionLevel1;
        protected MVCViewButton _mdboxModalInceptionLevel1BtnModalInceptionLevel1Button;
        protected MVCViewModalDialog _mdboxModalInceptionLevel2;
        protected MVCViewButton _mdboxModalInceptionLevel2BtnModalInceptionLevel2Button;
        protected MVCViewModalDialog _mdboxModalInceptionLevel3;
        protected MVCViewTable _tblmil3Tbl;
        protected MVCViewTableRow _tblmil3TblTrRow1;
        protected MVCViewTableCell _tblmil3TblTrRow1TdCell1;
        protected MVCViewTextBox _txtDummyTextBox;
        protected MVCViewTableRow _tblmil3TblTrRow2;
        protected MVCViewTableCell _tblmil3TblTrRow2TdCell2;
        protected MVCViewButton _tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button;
        /// <summary>
        /// Backing store for SetEditableTextEditableTextNewValue; the property reads and writes it
        /// with no check, so it may hold null.
        /// </summary>
        private String _setEditableTextEditableTextNewValue;
        #endregion

        #region Declaration of properties

        /// <summary>
        /// Fixed release name, independent of area, controller or model.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }

        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Also used as the prefix of the resource keys given to the text box and its label, for
        /// example "AlraBex.ViewElements.ModalDialogBoxTests.txtDestinationTextBox".
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "AlraBex.ViewElements.ModalDialogBoxTests";
            }
        }

        public String SetEditableTextEditableTextNewValue
        {
            get
            {
                return _setEditableTextEditableTextNewValue;
            }
            set
            {
                _setEditableTextEditableTextNewValue = value;
            }
        }

        #endregion

        #region Declaration of methods

        /// <summary>
        /// Lazily created by BreadCrumbAvailabledScreenCodes and stays null until its first call.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <see cref="ControllerBase.BreadCrumbAvailabledScreenCodes()"/>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned afterwards,
            // so anything a caller adds is seen by later callers; nothing here puts codes in it,
            // so it starts empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true on every call, whatever the request or model.
        /// </summary>
        protected override Boolean DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the element tree; calling it again after the form exists does nothing, so the
        /// tree and the ViewData entry are built once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The form field must already be assigned here, because the table initializer
                // copies _frmMainForm into its ParentElement when it creates the table.
                InitializeMainFormMainFormElement();
                // The table is added before the dialogs div, so it comes first among the form's
                // children.
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
                InitializeDialogsDivElement();
                _frmMainForm.ChildElements.Add(_divDialogsDiv);
                // Stored under the same key as the form's Id; this happens only on the first
                // build, inside the null check.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the main table and fills it with seven rows, whose order follows the order of the
        /// Add calls below.
        /// </summary>
        public virtual void InitializeMainFormMainFormElement()
        {
            if (_frmMainFormTblMainForm == null)
            {
                _frmMainFormTblMainForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each row initializer runs before its Add; if the call were dropped, the field
                // would still be null and a null entry would be added to the table.
                InitializeMainFormMainFormDestinationRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrDestinationRow);
                InitializeMainFormMainFormOpenElementInModaldialogBoxRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow);
                InitializeMainFormMainFormOpenActionInModaldialogBoxRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow);
                InitializeMainFormMainFormComplexDialogBoxRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrComplexDialogBoxRow);
                InitializeMainFormMainFormFormDialogBoxRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrFormDialogBoxRow);
                InitializeMainFormMainFormModalceptionButtonRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrModalceptionButtonRow);
                InitializeMainFormMainFormMyTestRowElement();
                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrMyTestRow);
            }
        }

        /// <summary>
        /// Builds a row holding one cell, which contains the destination text box.
        /// </summary>
        public virtual void InitializeMainFormMainFormDestinationRowElement()
        {
            if (_frmMainFormTblMainFormTrDestinationRow == null)
            {
                _frmMainFormTblMainFormTrDestinationRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trDestinationRow",
                    ParentElement = _frmMainFormTblMainForm,
                };
                // Unlike other elements, a row keeps its cells in a Cells collection that is
                // assigned after construction rather than in a ChildElements initializer.
                _frmMainFormTblMainFormTrDestinationRow.Cells = new MVCViewTableCellCollection();
                InitializeDestinationCellElement();
                _frmMainFormTblMainFormTrDestinationRow.Cells.Add(_tdDestinationCell);
            }
        }

        /// <summary>
        /// Creates the destination cell and puts the destination text box in it; the cell's
        /// ParentElement is read from the row field, so the row must already exist.
        /// </summary>
        public virtual void InitializeDestinationCellElement()
        {
            if (_tdDestinationCell == null)
            {
                _tdDestinationCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDestinationCell",
                    ParentElement = _frmMainFormTblMainFormTrDestinationRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeDestinationTextBoxElement();
                _tdDestinationCell.ChildElements.Add(_txtDestinationTextBox);
            }
        }

        /// <summary>
        /// Creates the text box bound to Model.EditableText, gives the model node an identifier
        /// with a display label, and attaches a label element that reuses that display label.
        /// </summary>
        public virtual void InitializeDestinationTextBoxElement()
        {
            if (_txtDestinationTextBox == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both point to the same
                // instance.
                var __HelpText_1 = new StringValueWrapper("");
                // The resource key is ScreenCode plus "." plus the element Id; the associated
                // label below uses the same key.
                _txtDestinationTextBox = new MVCViewTextBox("AlraBex.ViewElements.ModalDialogBoxTests.txtDestinationTextBox")
                {
                    Controller = this,
                    Id = "txtDestinationTextBox",
                    Name = "txtDestinationTextBox",
                    ValueNode = () => Model.EditableText,
                    ParentElement = _tdDestinationCell,
                    HelpText = __HelpText_1,
                    Title = __HelpText_1,
                    Value = Model.EditableText,
                };
                //TreeModel node
                {
                    // The identifier wraps the same model node it is then assigned to, linking the
                    // node and the name "txtDestinationTextBox" in both directions.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.EditableText);
                    nodeId.Name = "txtDestinationTextBox";
                    Model.EditableText.NodeId = nodeId;
                    // This label object is later read by the associated label, so it has to be set
                    // before that label is created.
                    nodeId.Label = new StringValueWrapper("Editable text");
                }
                {
                    // The label's Text comes from Model.EditableText.NodeId.Label, the wrapper set
                    // just above; moving this block ahead of the node block would read a NodeId
                    // that had not been assigned yet.
                    var __txtDestinationTextBoxAssociatedLabel = new MVCViewLabel("AlraBex.ViewElements.ModalDialogBoxTests.txtDestinationTextBox")
                    {
                        Id = "DestinationTextBoxLabel",
                        Controller = this,
                        Text = Model.EditableText.NodeId.Label,
                    };
                    // The label is attached to the text box, not added to the cell's
                    // ChildElements.
                    _txtDestinationTextBox.AssociatedLabel = __txtDestinationTextBoxAssociatedLabel;
                }
            }
        }

        /// <summary>
        /// Builds the row for opening an element in a modal dialog box, with three cells added in
        /// order: label, field, validation.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenElementInModaldialogBoxRowElement()
        {
            if (_frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow == null)
            {
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenElementInModaldialogBoxRow",
                    ParentElement = _frmMainFormTblMainForm,
                };
                // The cells collection has to exist before the Add calls below, since they write
                // into it directly.
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainFormOpenElementInModaldialogBoxRowLabelElement();
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel);
                InitializeMainFormMainFormOpenElementInModaldialogBoxRowFieldElement();
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdField);
                // The validation cell is added last, so it is the row's third cell after the label
                // and field cells.
                InitializeMainFormMainFormOpenElementInModaldialogBoxRowValidationElement();
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdValidation);
            }
        }
        #endregion
    }
}
