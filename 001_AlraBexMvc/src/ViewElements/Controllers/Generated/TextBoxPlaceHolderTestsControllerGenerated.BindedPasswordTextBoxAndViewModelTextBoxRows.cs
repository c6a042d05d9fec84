/*
 * Builds part of a page's view-element tree on demand: a form fieldset holding a table of rows,
 * each row split into label, field and validation cells, plus a password box bound to the model.
 * Every Initialize method does its work only when its backing field is still null, so repeated
 * calls and overrides that pre-assign a field leave the existing element untouched. A container
 * method first assigns its own field, then calls each child's Initialize method and adds that
 * child, so each child reads an already-set ParentElement and children keep the order they are
 * added in. Input and label elements are also stored in ViewData under their Id so views can fetch
 * them by that key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;
using NextWay.Services.Community.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
  /// <summary>
  /// Generated base controller class for TextBoxPlaceHolderTestsController.
  /// It provides virtual initialization methods for the view elements, which could be overriden in page controller.
  /// </summary>
  
  public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<TextBoxPlaceHolderTestsModel>
  {
    #region View Elements Initialization Methods

    /// <summary>
    /// Provides initialization  for <see cref="_pwdBindedPasswordTextBox"/> element.
    /// </summary>
    public virtual void InitializeBindedPasswordTextBoxElement()
    {
      // The null check makes this method idempotent, and it lets an overriding controller supply
      // its own element before the base method runs.
      if (_pwdBindedPasswordTextBox == null)
      {
        // The value is wired two ways: ValueNode is a lambda that reads Model.PasswordTextBoxValue
        // each time it is evaluated, while Value is read once here. Model must therefore be
        // non-null when this runs, or the initializer throws. Autocomplete is explicitly switched
        // off for this field.
        _pwdBindedPasswordTextBox = new MVCViewPassword("AlraBex.ViewElements.TextBoxPlaceHolderTests.pwdBindedPasswordTextBox") {
          Controller = this,
          Id = "pwdBindedPasswordTextBox",
          Name = "pwdBindedPasswordTextBox",
          ValueNode = () => this.Model.PasswordTextBoxValue,
          HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
          Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
          Value = this.Model.PasswordTextBoxValue,
          Autocomplete = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE};
        // Only a present and enabled model node receives a node identifier; a null or disabled
        // node is left without one. ReferenceEquals tests for null without calling any overloaded
        // equality operator on the node type.
        if (!object.ReferenceEquals(this.Model.PasswordTextBoxValue, null) && this.Model.PasswordTextBoxValue.IsEnabled)
        {
          var elementNodeId = new MVCViewElementNodeIdentifier(this.Model.PasswordTextBoxValue);
          // The identifier's Name matches the element's Name and Id, which ties the model node to
          // this input.
          elementNodeId.Name = "pwdBindedPasswordTextBox";
          this.Model.PasswordTextBoxValue.NodeId = elementNodeId;
        }
        // The ViewData key is the same string as Id, so the view can fetch the element by its id.
        this.ViewData["pwdBindedPasswordTextBox"] = _pwdBindedPasswordTextBox;
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation"/> element.
    /// </summary>
    public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowValidationElement()
    {
      // The validation cell gets no child collection. Its ParentElement is read from the row field
      // at construction time, so if this runs before the row field is assigned, the cell's parent
      // stays null.
      if (_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation == null)
      {
        _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation = new MVCViewTableCell() {
          Controller = this,
          Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trPasswordTextBoxRow_tdValidation",
          CssClass = "Validation",
          ParentElement = _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow};
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesArea"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaElement()
    {
      if (_frmMainFormFdsViewModelBoxesArea == null)
      {
        // The fieldset hangs under the main form element, and its help text, title and legend all
        // carry the same literal text. SentenceCode is a separate key that appends
        // ScreenElementHelpText to the element's path.
        _frmMainFormFdsViewModelBoxesArea = new MVCViewFieldSet("AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsViewModelBoxesArea") {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea",
          ParentElement = _frmMainForm,
          HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model TextBoxes Area"),
          Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model TextBoxes Area"),
          Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model TextBoxes Area"),
          SentenceCode = "AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsViewModelBoxesArea.ScreenElementHelpText"};
        // The child collection must exist before the Add below; the table initializer reads this
        // fieldset field as its parent, which is already assigned above.
        _frmMainFormFdsViewModelBoxesArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesElement();
        _frmMainFormFdsViewModelBoxesArea.ChildElements.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes);
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesElement()
    {
      if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes == null)
      {
        // The table's ParentElement comes from the fieldset field, so calling this method directly
        // before the fieldset exists leaves the parent null.
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes = new MVCViewTable() {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes",
          ParentElement = _frmMainFormFdsViewModelBoxesArea};
        // Rows are added in call order, giving the table four rows: text box, numeric box, text
        // area, then password box. Changing the order of these pairs changes the rendered row
        // order.
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes.ChildElements.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow);
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes.ChildElements.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow);
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes.ChildElements.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow);
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes.ChildElements.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow);
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowElement()
    {
      if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow == null)
      {
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow = new MVCViewTableRow() {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextBoxRow",
          ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes};
        // A row holds cells in its Cells collection, not ChildElements. Label, field and
        // validation cells are added in that order, which is their left-to-right order in the row.
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow.Cells = new MVCViewTableCellCollection();
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowLabelElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel);
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowFieldElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField);
        InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowValidationElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation);
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowLabelElement()
    {
      // This is the label cell; its single child is the label element, which is created by the
      // call below if it does not exist yet.
      if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel == null)
      {
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel = new MVCViewTableCell() {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextBoxRow_tdLabel",
          CssClass = "Label",
          ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow};
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeViewModelTextBoxLabelElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel.ChildElements.Add(_lblViewModelTextBoxLabel);
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_lblViewModelTextBoxLabel"/> element.
    /// </summary>
    public virtual void InitializeViewModelTextBoxLabelElement()
    {
      if (_lblViewModelTextBoxLabel == null)
      {
        // The label's text, title and help text all carry the same literal, and none of them is
        // bound to the model.
        _lblViewModelTextBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblViewModelTextBoxLabel") {
          Controller = this,
          Id = "lblViewModelTextBoxLabel",
          HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model Text Box :"),
          Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model Text Box :"),
          Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Model Text Box :")};
        // This branch runs only when Text's runtime type is a format wrapper. It then turns the
        // wrapper's values into a list of Key/Value pairs with an empty Key.
        if (_lblViewModelTextBoxLabel.Text is StringFormatValueWrapper)
        {
          var tableOfValues = new List<object>();
          var stringWrapper = _lblViewModelTextBoxLabel.Text as StringFormatValueWrapper;
          foreach (var value in stringWrapper.Values)
          {
            tableOfValues.Add(new
              {
                Key= String.Empty,
                Value = value.HasValue ? value.Value : String.Empty
              });
          }
          // The list is serialized for use in an HTML attribute and stored as data-sentencevalues
          // on the label, alongside the label's own attributes.
          this._lblViewModelTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tableOfValues);
        }
        // The label is placed in ViewData whether or not the format branch ran.
        this.ViewData["lblViewModelTextBoxLabel"] = _lblViewModelTextBoxLabel;
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowFieldElement()
    {
      if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField == null)
      {
        // The field cell holds the text box element. CssClass "Field" sets it apart from the
        // "Label" and "Validation" cells of the same row.
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField = new MVCViewTableCell() {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextBoxRow_tdField",
          CssClass = "Field",
          ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow};
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeViewModelTextBoxElement();
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField.ChildElements.Add(_txtViewModelTextBox);
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_txtViewModelTextBox"/> element.
    /// </summary>
    public virtual void InitializeViewModelTextBoxElement()
    {
      if (_txtViewModelTextBox == null)
      {
        // Unlike the password box, this text box has no Value or ValueNode binding to the
        // controller's model. Its data moves through the change trigger added below instead.
        _txtViewModelTextBox = new MVCViewTextBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.txtViewModelTextBox") {
          Controller = this,
          Id = "txtViewModelTextBox",
          Name = "txtViewModelTextBox",
          HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
          Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")};
        // On change, the trigger targets property "TextBox" of the view model named
        // "PlaceHolderTestViewModel". OnChange is a collection, so an override can add more
        // triggers after this one.
        _txtViewModelTextBox.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUpdateViewModelTrigger() {ViewModelName = new StringValueWrapper("PlaceHolderTestViewModel"), PropertyName = new StringValueWrapper("TextBox")});
        // The text box is registered in ViewData only on first creation; later calls skip both
        // creation and registration.
        this.ViewData["txtViewModelTextBox"] = _txtViewModelTextBox;
      }
    }

    /// <summary>
    /// Provides initialization  for <see cref="_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation"/> element.
    /// </summary>
    public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextBoxRowValidationElement()
    {
      if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation == null)
      {
        // Like the password row's validation cell, this cell has CssClass "Validation" and no
        // children. Its parent is the text box row, whose field is already assigned when the row
        // initializer calls this method.
        _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation = new MVCViewTableCell() {
          Controller = this,
          Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextBoxRow_tdValidation",
          CssClass = "Validation",
          ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow};
      }
    }

    #endregion
  }
}
