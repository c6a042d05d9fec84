/*
 * Builds, on demand, part of a view element tree for the main form's table: the field and
 * validation cells of the complex dialog box row, plus the whole form dialog box row and the whole
 * modalception button row. Every Initialize method creates its element only while the backing
 * field is null, so repeated calls keep the first instance and add no duplicate children. Row
 * methods create the row, then run the label, field and validation cell initializers in that order
 * and append each result to Cells. A cell that holds a button calls the button initializer before
 * adding the button. Each button takes its help text, title and text from one wrapper, may get a
 * data-sentencevalues attribute, gets a click trigger and is published in ViewData under its Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<ModalDialogBoxTestsModel>
	{
		/// <summary>
		/// ParentElement copies the value of the complex dialog box row field at the moment this
		/// cell is created, so if that row has not been built yet the parent stays null.
		/// </summary>
		public virtual void InitializeMainFormMainFormComplexDialogBoxRowFieldElement()
		{
			if (this._frmMainFormTblMainFormTrComplexDialogBoxRowTdField == null)
			{
				this._frmMainFormTblMainFormTrComplexDialogBoxRowTdField = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trComplexDialogBoxRow_tdField", CssClass = @"Field", ParentElement = _frmMainFormTblMainFormTrComplexDialogBoxRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// The button initializer runs before Add so a non-null button is appended; if the
				// button already exists, its guard skips and the existing instance is added.
				this.InitializeComplexModalDialogBoxPostButtonElement();
				_frmMainFormTblMainFormTrComplexDialogBoxRowTdField.ChildElements.Add(_btnComplexModalDialogBoxPostButton);
			}
		}

		/// <summary>
		/// Post button that saves the main form. Besides the shared wrapper and attribute step, it
		/// gets a server post-back trigger and service configuration, which the two open-dialog
		/// buttons do not.
		/// </summary>
		public virtual void InitializeComplexModalDialogBoxPostButtonElement()
		{
			if (this._btnComplexModalDialogBoxPostButton == null)
			{
				// A single wrapper instance is assigned to HelpText, Title and Text, so all three
				// show the same string.
				var helpText = new StringValueWrapper("Save Form From Main Page");
				this._btnComplexModalDialogBoxPostButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnComplexModalDialogBoxPostButton"){Controller = this, Id = "btnComplexModalDialogBoxPostButton", HelpText = helpText, Title = helpText, Text = helpText};
				// The attribute below is written only when the Text wrapper is a
				// StringFormatValueWrapper; otherwise the button carries no data-sentencevalues
				// attribute.
				if(_btnComplexModalDialogBoxPostButton.Text is StringFormatValueWrapper)
				{
					var valueWrapper = new List<object>();
					var stringFormatValueWrapper = _btnComplexModalDialogBoxPostButton.Text as StringFormatValueWrapper;
					var wrappedValues = stringFormatValueWrapper.Values;
					foreach (var value in wrappedValues)
					{
						// Each wrapped value becomes one entry in order, with National empty and
						// English set to the value or to an empty string when it has none; for
						// example, one set value and one unset value give two entries, the second
						// with an empty English.
						valueWrapper.Add(new { National = string.Empty, English = value.HasValue ? value.Value : string.Empty });
					}
					// When Values is empty the serialized list is empty, but the attribute is
					// still set.
					_btnComplexModalDialogBoxPostButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapper);
				}
				// A click posts to the SaveForm action of this same area and controller over Ajax,
				// without bypassing the form submit and with BlockForm set.
				_btnComplexModalDialogBoxPostButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"SaveForm",UseAjax=true, BlockForm = true });
				// The ViewData key matches the button Id, so the view can look the instance up by
				// that name.
				this.ViewData["btnComplexModalDialogBoxPostButton"] = _btnComplexModalDialogBoxPostButton;
				// Hands the SaveForm service action name and the finished button to the base
				// class; this runs after the click trigger has been added.
				base.GetServiceActionConfiguration(new string[]{ "ModalDialogBoxTests.SaveForm"  }, _btnComplexModalDialogBoxPostButton);
			}
		}

		/// <summary>
		/// Unlike the field cell, this validation cell gets no ChildElements collection, and
		/// nothing is added to it.
		/// </summary>
		public virtual void InitializeMainFormMainFormComplexDialogBoxRowValidationElement()
		{
			if (this._frmMainFormTblMainFormTrComplexDialogBoxRowTdValidation == null)
			{
				this._frmMainFormTblMainFormTrComplexDialogBoxRowTdValidation = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trComplexDialogBoxRow_tdValidation", CssClass = @"Validation", ParentElement = _frmMainFormTblMainFormTrComplexDialogBoxRow};
			}
		}

		/// <summary>
		/// Row for the form dialog box button. Its parent is the main table field, read when the
		/// row is created.
		/// </summary>
		public virtual void InitializeMainFormMainFormFormDialogBoxRowElement()
		{
			if (this._frmMainFormTblMainFormTrFormDialogBoxRow == null)
			{
				this._frmMainFormTblMainFormTrFormDialogBoxRow = new MVCViewTableRow(){ Controller = this, Id = "frmMainForm_tblMainForm_trFormDialogBoxRow", ParentElement = _frmMainFormTblMainForm, Cells = new MVCViewTableCellCollection() };
				this.InitializeMainFormMainFormFormDialogBoxRowLabelElement();
				// Each Add comes right after its initializer, so the cell field is set before it
				// is appended; the Add calls fix the order of the cells in the collection.
				_frmMainFormTblMainFormTrFormDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrFormDialogBoxRowTdLabel);
				this.InitializeMainFormMainFormFormDialogBoxRowFieldElement();
				_frmMainFormTblMainFormTrFormDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrFormDialogBoxRowTdField);
				this.InitializeMainFormMainFormFormDialogBoxRowValidationElement();
				_frmMainFormTblMainFormTrFormDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrFormDialogBoxRowTdValidation);
			}
		}

		/// <summary>
		/// Label cell whose only child is the open form dialog box button.
		/// </summary>
		public virtual void InitializeMainFormMainFormFormDialogBoxRowLabelElement()
		{
			if (this._frmMainFormTblMainFormTrFormDialogBoxRowTdLabel == null)
			{
				this._frmMainFormTblMainFormTrFormDialogBoxRowTdLabel = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trFormDialogBoxRow_tdLabel", CssClass = @"Label", ParentElement = _frmMainFormTblMainFormTrFormDialogBoxRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeOpenFormModalDialogBoxElement();
				_frmMainFormTblMainFormTrFormDialogBoxRowTdLabel.ChildElements.Add(_btnOpenFormModalDialogBox);
			}
		}

		/// <summary>
		/// Button that opens a dialog on the client; it has no post-back trigger and no service
		/// configuration.
		/// </summary>
		public virtual void InitializeOpenFormModalDialogBoxElement()
		{
			if (this._btnOpenFormModalDialogBox == null)
			{
				var helpText = new StringValueWrapper("Open Form Dialog Box");
				this._btnOpenFormModalDialogBox = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnOpenFormModalDialogBox"){Controller = this, Id = "btnOpenFormModalDialogBox", HelpText = helpText, Title = helpText, Text = helpText};
				if(_btnOpenFormModalDialogBox.Text is StringFormatValueWrapper)
				{
					var valueWrapper = new List<object>();
					var stringFormatValueWrapper = _btnOpenFormModalDialogBox.Text as StringFormatValueWrapper;
					var wrappedValues = stringFormatValueWrapper.Values;
					foreach (var value in wrappedValues)
					{
						valueWrapper.Add(new { National = string.Empty, English = value.HasValue ? value.Value : string.Empty });
					}
					_btnOpenFormModalDialogBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapper);
				}
				// The click opens the modal dialog whose id is mdboxFormDialogBox.
				_btnOpenFormModalDialogBox.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = @"mdboxFormDialogBox" });
				this.ViewData["btnOpenFormModalDialogBox"] = _btnOpenFormModalDialogBox;
			}
		}

		/// <summary>
		/// The field cell of this row is created empty and has no ChildElements collection.
		/// </summary>
		public virtual void InitializeMainFormMainFormFormDialogBoxRowFieldElement()
		{
			if (this._frmMainFormTblMainFormTrFormDialogBoxRowTdField == null)
			{
				this._frmMainFormTblMainFormTrFormDialogBoxRowTdField = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trFormDialogBoxRow_tdField", CssClass = @"Field", ParentElement = _frmMainFormTblMainFormTrFormDialogBoxRow};
			}
		}

		/// <summary>
		/// Validation cell with no children, parented to the form dialog box row.
		/// </summary>
		public virtual void InitializeMainFormMainFormFormDialogBoxRowValidationElement()
		{
			if (this._frmMainFormTblMainFormTrFormDialogBoxRowTdValidation == null)
			{
				this._frmMainFormTblMainFormTrFormDialogBoxRowTdValidation = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trFormDialogBoxRow_tdValidation", CssClass = @"Validation", ParentElement = _frmMainFormTblMainFormTrFormDialogBoxRow};
			}
		}

		/// <summary>
		/// Row for the modalception button, built with the same label, field and validation order
		/// as the row above.
		/// </summary>
		public virtual void InitializeMainFormMainFormModalceptionButtonRowElement()
		{
			if (this._frmMainFormTblMainFormTrModalceptionButtonRow == null)
			{
				this._frmMainFormTblMainFormTrModalceptionButtonRow = new MVCViewTableRow(){ Controller = this, Id = "frmMainForm_tblMainForm_trModalceptionButtonRow", ParentElement = _frmMainFormTblMainForm, Cells = new MVCViewTableCellCollection() };
				this.InitializeMainFormMainFormModalceptionButtonRowLabelElement();
				_frmMainFormTblMainFormTrModalceptionButtonRow.Cells.Add(_frmMainFormTblMainFormTrModalceptionButtonRowTdLabel);
				this.InitializeMainFormMainFormModalceptionButtonRowFieldElement();
				_frmMainFormTblMainFormTrModalceptionButtonRow.Cells.Add(_frmMainFormTblMainFormTrModalceptionButtonRowTdField);
				this.InitializeMainFormMainFormModalceptionButtonRowValidationElement();
				_frmMainFormTblMainFormTrModalceptionButtonRow.Cells.Add(_frmMainFormTblMainFormTrModalceptionButtonRowTdValidation);
			}
		}

		/// <summary>
		/// Label cell that holds the button opening the first nested modal level.
		/// </summary>
		public virtual void InitializeMainFormMainFormModalceptionButtonRowLabelElement()
		{
			if (this._frmMainFormTblMainFormTrModalceptionButtonRowTdLabel == null)
			{
				this._frmMainFormTblMainFormTrModalceptionButtonRowTdLabel = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trModalceptionButtonRow_tdLabel", CssClass = @"Label", ParentElement = _frmMainFormTblMainFormTrModalceptionButtonRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeModalceptionButtonElement();
				_frmMainFormTblMainFormTrModalceptionButtonRowTdLabel.ChildElements.Add(_btnModalceptionButton);
			}
		}

		/// <summary>
		/// Follows the same construction steps as the open form dialog box button but targets a
		/// different dialog.
		/// </summary>
		public virtual void InitializeModalceptionButtonElement()
		{
			if (this._btnModalceptionButton == null)
			{
				var helpText = new StringValueWrapper("Open Modal Level 1");
				this._btnModalceptionButton = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnModalceptionButton"){Controller = this, Id = "btnModalceptionButton", HelpText = helpText, Title = helpText, Text = helpText};
				if(_btnModalceptionButton.Text is StringFormatValueWrapper)
				{
					var valueWrapper = new List<object>();
					var stringFormatValueWrapper = _btnModalceptionButton.Text as StringFormatValueWrapper;
					var wrappedValues = stringFormatValueWrapper.Values;
					foreach (var value in wrappedValues)
					{
						valueWrapper.Add(new { National = string.Empty, English = value.HasValue ? value.Value : string.Empty });
					}
					_btnModalceptionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapper);
				}
				// The click opens the modal dialog whose id is mdboxModalInceptionLevel1.
				_btnModalceptionButton.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = @"mdboxModalInceptionLevel1" });
				this.ViewData["btnModalceptionButton"] = _btnModalceptionButton;
			}
		}

		/// <summary>
		/// Empty field cell; it is parented to the modalception row as it stands when this cell is
		/// created.
		/// </summary>
		public virtual void InitializeMainFormMainFormModalceptionButtonRowFieldElement()
		{
			if (this._frmMainFormTblMainFormTrModalceptionButtonRowTdField == null)
			{
				this._frmMainFormTblMainFormTrModalceptionButtonRowTdField = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trModalceptionButtonRow_tdField", CssClass = @"Field", ParentElement = _frmMainFormTblMainFormTrModalceptionButtonRow};
			}
		}

		/// <summary>
		/// Empty validation cell that closes out the modalception row.
		/// </summary>
		public virtual void InitializeMainFormMainFormModalceptionButtonRowValidationElement()
		{
			if (this._frmMainFormTblMainFormTrModalceptionButtonRowTdValidation == null)
			{
				this._frmMainFormTblMainFormTrModalceptionButtonRowTdValidation = new MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblMainForm_trModalceptionButtonRow_tdValidation", CssClass = @"Validation", ParentElement = _frmMainFormTblMainFormTrModalceptionButtonRow};
			}
		}

	}
}
