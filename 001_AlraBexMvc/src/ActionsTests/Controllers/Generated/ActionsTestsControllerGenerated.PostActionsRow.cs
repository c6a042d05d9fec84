/*
 * Builds one branch of the main form's view tree on demand: a table row, its single "Field" cell,
 * an "Actions" fieldset inside that cell, and the buttons inside the fieldset. Each Initialize
 * method creates its element only while its backing field is null. It links the new element to its
 * parent through ParentElement, calls the child's initializer and then adds the child to its own
 * collection. Calling the row initializer therefore builds the whole branch top-down, and later
 * calls leave the existing instances untouched. The AjaxPostAction button also gets an Ajax POST
 * click trigger and is published in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts;
using AlraBex.Mvc;
using AlraBex.Mvc.ActionsTests.Controllers;
using AlraBex.Mvc.ActionsTests.Models;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {
        public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowElement()
        {
            // The null guard makes the method idempotent, so repeated calls never create a second
            // row or add its cell twice.
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow == null)
            {
                // ParentElement reads the table field at this moment. If that field is still null
                // now, the row keeps a null parent, because the guard stops it from being built
                // again.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow",
                    ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm
                };
                // The collection must exist before the Add below. The row field is already
                // assigned above, so the cell initializer can capture it as the cell's parent.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldElement();
                // The cell field is added even when the initializer skipped creation because the
                // cell already existed. Creating the cell first through a direct call still leaves
                // it attached here.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField);
            }
        }

        public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow
                };
                // The child collection is created before the fieldset initializer runs, so the Add
                // that follows has a target.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldActionsFieldSetElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet);
            }
        }

        public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldActionsFieldSetElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Actions" text.
                var frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSetLegend = new StringValueWrapper("Actions");
                // SentenceCode is the string passed to the constructor with
                // ".ScreenElementHelpText" appended.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet = new MVCViewFieldSet("AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet",
                    ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField,
                    HelpText = frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSetLegend,
                    Title = frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSetLegend,
                    Legend = frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSetLegend,
                    SentenceCode = "AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet.ScreenElementHelpText"
                };
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of the Adds sets the order of the fieldset's children: the
                // AjaxPostAction button comes first, then the bound-arguments button.
                InitializeAjaxPostActionButtonElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements.Add(_btnAjaxPostActionButton);
                InitializeAjaxPostActionBoundArgumentsButtonElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements.Add(_btnAjaxPostActionBoundArgumentsButton);
            }
        }

        public virtual void InitializeAjaxPostActionButtonElement()
        {
            if (_btnAjaxPostActionButton == null)
            {
                var btnAjaxPostActionButtonTextValue = new StringValueWrapper("AjaxPostAction");
                _btnAjaxPostActionButton = new MVCViewButton("AlraBex.ActionsTests.ActionsTests.btnAjaxPostActionButton")
                {
                    Controller = this,
                    Id = "btnAjaxPostActionButton",
                    HelpText = btnAjaxPostActionButtonTextValue,
                    Title = btnAjaxPostActionButtonTextValue,
                    Text = btnAjaxPostActionButtonTextValue
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It serialises
                // that wrapper's values into a data attribute on the button.
                if (_btnAjaxPostActionButton.Text is StringFormatValueWrapper)
                {
                    var btnAjaxPostActionButtonTextValueAttributeValue = new List<object>();
                    var btnAjaxPostActionButtonTextValueCasted = _btnAjaxPostActionButton.Text as StringFormatValueWrapper;
                    foreach (var btnAjaxPostActionButtonTextValueSubValue in btnAjaxPostActionButtonTextValueCasted.Values)
                    {
                        // Each sub-value becomes an object with an empty Param. A value without
                        // HasValue becomes an empty string, so values ("x", absent) give
                        // [{Param:"",Value:"x"},{Param:"",Value:""}].
                        btnAjaxPostActionButtonTextValueAttributeValue.Add(new { Param = String.Empty, Value = btnAjaxPostActionButtonTextValueSubValue.HasValue ? btnAjaxPostActionButtonTextValueSubValue.Value : String.Empty });
                    }
                    _btnAjaxPostActionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAjaxPostActionButtonTextValueAttributeValue);
                }
                // The click trigger posts by Ajax to the AjaxPostAction action of the ActionsTests
                // controller in the ActionsTests area, with BlockForm set. It sends five named
                // arguments.
                _btnAjaxPostActionButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "ActionsTests",
                    ControllerName = "ActionsTests",
                    ActionName = "AjaxPostAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "intValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _nbxIntValue } },
                        new MVCViewArgument() { Name = "decimalValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _nbxDecimalValue } },
                        new MVCViewArgument() { Name = "stringValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtStringValue } },
                        new MVCViewArgument() { Name = "dateValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtbDateValue } },
                        new MVCViewArgument() { Name = "dateTimeValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTimeValue } }
                    })
                });
                // The button is stored in ViewData under the same key as its Id.
                ViewData["btnAjaxPostActionButton"] = _btnAjaxPostActionButton;
                // The button is passed together with the single key "ActionsTests.AjaxPostAction".
                // This happens only once per instance, inside the null guard.
                GetServiceActionConfiguration(new string[] { "ActionsTests.AjaxPostAction" }, _btnAjaxPostActionButton);
            }
        }
    }
}
