/*
 * Builds, on demand, two rows of a form table: a read-only text area row and a read-only password
 * text box row, each holding a label cell, a field cell and a validation cell in that order. Every
 * Initialize method creates its element only while the backing field is still null, so repeated
 * calls return without rebuilding and keep the first instance. Row methods call the cell methods
 * and append each finished cell, and the cell methods in turn call the leaf element methods and
 * append those. The label and text area leaves are also published in ViewData under their Id, and
 * the text area is bound to Model.ReadOnlyTextAreaValue.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlraBex.Mvc;
using AlraBex.Mvc.ViewElements;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// Controller <see cref="TextBoxPlaceHolderTestsController"/> (i.e., All UI elements)
	/// </summary>
	public abstract partial class TextBoxPlaceHolderTestsControllerGenerated: AlraBexControllerBase<TextBoxPlaceHolderTestsModel> {
		
#region UI Elements
		
		/// <summary>
		/// FieldSet <see cref="TextBoxPlaceHolderTestsController.frmMainForm"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow == null) {
				// The row is stored in its field before any cell is built, because each cell
				// method reads this field to set its ParentElement. The table field is read as it
				// stands here, so if it has not been initialized yet the row gets a null parent.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow = new MVCViewTableRow(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextAreaRow"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow.Cells = new MVCViewTableCellCollection();
				// The cells are appended in this order (label, field, validation), which fixes
				// their column order in the row. Each call fills the field that the Add on the
				// next line reads.
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowLabelElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel);
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowFieldElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField);
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowValidationElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdValidation);
			}
		}
		
		/// <summary>
		/// Label <see cref="TextBoxPlaceHolderTestsController.lblBindedReadOnlyTextAreaLabel"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowLabelElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel == null) {
				// The parent row field must already be set when this cell is created; the row
				// method guarantees that by assigning the row before calling here.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel = new MVCViewTableCell(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextAreaRow_tdLabel"
				,CssClass="Label"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label element is built first so the Add below does not append a null field.
				InitializeBindedReadOnlyTextAreaLabelElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel.ChildElements.Add(_lblBindedReadOnlyTextAreaLabel);
			}
		}
		
		/// <summary>
		/// Creates the label once, reusing the existing instance on later calls, and registers it
		/// in ViewData.
		/// </summary>
		public virtual void InitializeBindedReadOnlyTextAreaLabelElement() {
			// Instantiate Element
			if (_lblBindedReadOnlyTextAreaLabel == null) {
				// One wrapper object serves as HelpText, Title and Text, so all three show the
				// same caption.
				StringValueWrapper lblText = new StringValueWrapper("Binded ReadOnly Text Area:");
				this._lblBindedReadOnlyTextAreaLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedReadOnlyTextAreaLabel") {
				Controller = this
				
				,Id="lblBindedReadOnlyTextAreaLabel"
				,HelpText= lblText, Title = lblText, Text = lblText};
				// This block runs only when Text holds a StringFormatValueWrapper. In that case
				// its format values are exposed to the page as a JSON attribute.
				if (_lblBindedReadOnlyTextAreaLabel.Text is StringFormatValueWrapper) {
					var objects = new List<object>();
					var stringFormatValueWrapper = _lblBindedReadOnlyTextAreaLabel.Text as StringFormatValueWrapper;
					foreach(var @value in stringFormatValueWrapper.Values) {
						// Each format value becomes an object with an empty TextToEnforce and
						// either its value or an empty string. For example, values "5" and one
						// with no value give
						// [{TextToEnforce:"",Value:"5"},{TextToEnforce:"",Value:""}].
						objects.Add(new {
							TextToEnforce = string.Empty,
							Value = (value.HasValue) ? value.Value : string.Empty
						});
					}
					_lblBindedReadOnlyTextAreaLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
				}
				// The key equals the element Id, so a view can fetch this label by that name.
				ViewData["lblBindedReadOnlyTextAreaLabel"] = _lblBindedReadOnlyTextAreaLabel;
			}
		}
		
		/// <summary>
		/// FieldSet <see cref="TextBoxPlaceHolderTestsController.frmMainForm"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowFieldElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField == null) {
				// The field cell gets the CssClass "Field" and the same parent row as the label
				// cell.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField = new MVCViewTableCell(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextAreaRow_tdField"
				,CssClass="Field"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text area is built before it is added, so the field read on the next line is
				// not null.
				InitializeBindedReadOnlyTextAreaElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField.ChildElements.Add(_txaBindedReadOnlyTextArea);
			}
		}
		
		/// <summary>
		/// Creates the bound text area once and links the model node to it.
		/// </summary>
		public virtual void InitializeBindedReadOnlyTextAreaElement() {
			// Instantiate Element
			if (_txaBindedReadOnlyTextArea == null) {
				// The empty wrapper is shared by HelpText and Title, so the text area has no
				// tooltip or help text of its own.
				StringValueWrapper value = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads Model.ReadOnlyTextAreaValue again each time
				// it is invoked. Value, by contrast, takes the node reference that exists at this
				// moment.
				this._txaBindedReadOnlyTextArea = new MVCViewTextArea("AlraBex.ViewElements.TextBoxPlaceHolderTests.txaBindedReadOnlyTextArea") {
				Controller = this
				
				,Id="txaBindedReadOnlyTextArea"
				,Name="txaBindedReadOnlyTextArea"
				,ValueNode= ()=> Model.ReadOnlyTextAreaValue
				,HelpText= value, Title = value, Value = Model.ReadOnlyTextAreaValue};
				// Node Identifiers
				if (!object.ReferenceEquals(Model.ReadOnlyTextAreaValue, null) && Model.ReadOnlyTextAreaValue.IsEnabled) {
					// The node is tagged only when it is non-null and IsEnabled; otherwise its
					// NodeId is left as it was. The identifier's Name matches the text area's Id
					// and Name.
					INodeIdentifier nodeIdentifierForReadOnlyTextAreaValue = new MVCViewElementNodeIdentifier(Model.ReadOnlyTextAreaValue) {
					Name = "txaBindedReadOnlyTextArea"
					};
					// Storing the identifier on the model node gives that node a reference back to
					// the element name "txaBindedReadOnlyTextArea".
					Model.ReadOnlyTextAreaValue.NodeId = nodeIdentifierForReadOnlyTextAreaValue;
				}
				// The text area is published under its Id, as the labels are.
				ViewData["txaBindedReadOnlyTextArea"] = _txaBindedReadOnlyTextArea;
			}
		}
		
		/// <summary>
		/// Element <see cref="TextBoxPlaceHolderTestsController.frmMainForm"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowValidationElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdValidation == null) {
				// The validation cell gets no ChildElements collection here, so it has no children
				// after this method runs.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdValidation = new MVCViewTableCell(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextAreaRow_tdValidation"
				,CssClass="Validation"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow
				};
			}
		}
		
		/// <summary>
		/// FieldSet <see cref="TextBoxPlaceHolderTestsController.frmMainForm"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow == null) {
				// The password row follows the same pattern as the text area row. It is assigned
				// to its field before its cells are built, because the cells take it as their
				// ParentElement.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow = new MVCViewTableRow(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyPasswordTextBoxRow"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow.Cells = new MVCViewTableCellCollection();
				// The cells are appended in the order label, field, validation. Each Add reads the
				// field that the call just before it filled.
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowLabelElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel);
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowFieldElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField);
				InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowValidationElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdValidation);
			}
		}
		
		/// <summary>
		/// Label <see cref="TextBoxPlaceHolderTestsController.lblBindedReadOnlyPasswordTextBoxLabel"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowLabelElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel == null) {
				// The label cell for the password row uses CssClass "Label" and points back to the
				// password row.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel = new MVCViewTableCell(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyPasswordTextBoxRow_tdLabel"
				,CssClass="Label"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built first so the Add below appends a real element.
				InitializeBindedReadOnlyPasswordTextBoxLabelElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel.ChildElements.Add(_lblBindedReadOnlyPasswordTextBoxLabel);
			}
		}
		
		/// <summary>
		/// This mirrors the text area label: it is created once, given the same format-value
		/// handling, and published in ViewData.
		/// </summary>
		public virtual void InitializeBindedReadOnlyPasswordTextBoxLabelElement() {
			// Instantiate Element
			if (_lblBindedReadOnlyPasswordTextBoxLabel == null) {
				// The caption is shared by HelpText, Title and Text through this single wrapper.
				StringValueWrapper lblText = new StringValueWrapper("Binded ReadOnly Password Text Box :");
				this._lblBindedReadOnlyPasswordTextBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedReadOnlyPasswordTextBoxLabel") {
				Controller = this
				
				,Id="lblBindedReadOnlyPasswordTextBoxLabel"
				,HelpText= lblText, Title = lblText, Text = lblText};
				// This runs only when Text is a StringFormatValueWrapper; each value, or an empty
				// string when it has none, goes into data-sentencevalues.
				if (_lblBindedReadOnlyPasswordTextBoxLabel.Text is StringFormatValueWrapper) {
					var objects = new List<object>();
					var stringFormatValueWrapper = _lblBindedReadOnlyPasswordTextBoxLabel.Text as StringFormatValueWrapper;
					foreach(var @value in stringFormatValueWrapper.Values) {
						objects.Add(new {
							TextToEnforce = string.Empty,
							Value = (value.HasValue) ? value.Value : string.Empty
						});
					}
					// The list of value objects is serialized into an HTML attribute so client
					// code can read the sentence values.
					_lblBindedReadOnlyPasswordTextBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
				}
				// The password label is keyed by its Id in ViewData.
				ViewData["lblBindedReadOnlyPasswordTextBoxLabel"] = _lblBindedReadOnlyPasswordTextBoxLabel;
			}
		}
		
		/// <summary>
		/// FieldSet <see cref="TextBoxPlaceHolderTestsController.frmMainForm"/>
		/// </summary>
		public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowFieldElement() {
			// Instantiate Element
			if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField == null) {
				// The field cell is parented to the password row, which must already be stored in
				// its field.
				this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField = new MVCViewTableCell(null) {
				Controller = this
				
				,Id="frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyPasswordTextBoxRow_tdField"
				,CssClass="Field"
				,ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow
				};
				// Children
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This fills _pwdBindedReadOnlyPasswordTextBox before the Add on the next line
				// reads it.
				InitializeBindedReadOnlyPasswordTextBoxElement();
				_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField.ChildElements.Add(_pwdBindedReadOnlyPasswordTextBox);
			}
		}
		#endregion
		
	}
}
