/*
 * Lazily builds view elements for a form: a disabled numeric box that shows the model's decimal
 * value, plus table rows for the string and date values, each made of a label cell, an editable
 * field cell and a posted field cell. Every initializer first checks its backing field, so only
 * the first call creates the element and later calls do nothing. Composite row and cell
 * initializers call their child initializers and then add the fields those calls filled, so each
 * child must be created before it is added. Leaf elements are stored in ViewData under their Id.
 * Posted elements read the model through ValueNode lambdas, and an enabled model node gets a node
 * identifier named after its element.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ActionsTests.Models;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
	public abstract partial class ActionsTestsControllerGenerated 
	: AlraBexControllerBase<AlraBex.Mvc.ActionsTests.Models.ActionsTestsModel>
	{

		#region Initialize Webelements Methods

		/// <summary>
		/// Initialization of the &quot;nbxPostedViewModelDecimalValue&quot; element
		/// </summary>
		public virtual void InitializePostedViewModelDecimalValueElement()
		{
			// Only the first call builds the element and registers it in ViewData; later calls
			// return at once and leave the element, its limits and the model node's NodeId
			// unchanged.
			if (_nbxPostedViewModelDecimalValue == null)
			{
				/// <summary>
				/// empty placeholder
				/// </summary>
				IValueWrapper<string> emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox = new StringValueWrapper(string.Empty);
				// The box is created disabled, so it only displays the model value, and ValueNode
				// is a lambda that reads Model whenever it is evaluated. HelpText and Title share
				// one wrapper that holds an empty string.
				this._nbxPostedViewModelDecimalValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxPostedViewModelDecimalValue")
				{
					Controller = this,
					Id = "nbxPostedViewModelDecimalValue", 
					Name = "nbxPostedViewModelDecimalValue", 
					ValueNode = () => this.Model.ViewModelDecimalValue,
					IsEnabled = false,
					HelpText = emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox, 
					Title = emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox 
				};
				
				// Initialize the element without route values.
				
				// Basic element initialization plus Set the DataMask of the NumericBox
				this._nbxPostedViewModelDecimalValue.MaskType = NumberDataMask.DecimalNumber;
				
				// Value
				_nbxPostedViewModelDecimalValue.Value = this.Model.ViewModelDecimalValue;
				
				// MinValue
				if (this.Model.ViewModelDecimalValue != null && this.Model.ViewModelDecimalValue.MinValue != null && this.Model.ViewModelDecimalValue.MinValue.HasValue)
				{
					// MinValue is copied only when the model node exists and its MinValue has a
					// value; otherwise the box's MinValue is never assigned here, so a missing
					// node or missing limit cannot throw.
					_nbxPostedViewModelDecimalValue.MinValue = this.Model.ViewModelDecimalValue.MinValue;
				}
				
				// MaxValue
				if (this.Model.ViewModelDecimalValue != null && this.Model.ViewModelDecimalValue.MaxValue != null && this.Model.ViewModelDecimalValue.MaxValue.HasValue)
				{
					// Same rule as MinValue: the upper limit is copied only when the node exists
					// and carries a MaxValue, and otherwise it is left unassigned.
					_nbxPostedViewModelDecimalValue.MaxValue = this.Model.ViewModelDecimalValue.MaxValue;
				}
				
				// The ViewModel ValueNode is enabled
				if (!object.ReferenceEquals(this.Model.ViewModelDecimalValue, null) && this.Model.ViewModelDecimalValue.IsEnabled)
				{
					// ReferenceEquals in the condition bypasses any overloaded equality operator
					// on the node type. A null or disabled node gets no identifier; an enabled one
					// gets an identifier that wraps the node itself.
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ViewModelDecimalValue);
					// The identifier's Name is set to the element Id, so the model node is linked
					// to this box by the same string used as the ViewData key below.
					mvcViewElementNodeIdentifier.Name = "nbxPostedViewModelDecimalValue";
					this.Model.ViewModelDecimalValue.NodeId = mvcViewElementNodeIdentifier;
				}
				
				// The ViewData key is the element Id; this assignment runs once, inside the null
				// guard.
				this.ViewData["nbxPostedViewModelDecimalValue"] = this._nbxPostedViewModelDecimalValue;
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowElement()
		{
			// The row gets no ViewData entry; it is reachable only through its Cells.
			// ParentElement reads the table field at construction time, so if the table has not
			// been built yet the row's parent stays null.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainForm
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow.Cells = new MVCViewTableCellCollection();
				// Each child initializer must run before the Add that follows it, because the Add
				// reads the field the initializer fills. Calls are made in the order label, field,
				// posted field, which is the order the cells are added.
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowPostedFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField);
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdLabel&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowLabelElement()
		{
			// The label cell uses CssClass Label, and its parent is whatever row field is set at
			// this moment, so the row must be created before this runs.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdLabel", 
					CssClass = "Label", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label is built through its own initializer, which also places it in
				// ViewData, before it is added to the cell's children.
				InitializeViewModelStringValueLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel.ChildElements.Add(this._lblViewModelStringValueLabel);
			}
		}

		/// <summary>
		/// Initialization of the &quot;lblViewModelStringValueLabel&quot; element
		/// </summary>
		public virtual void InitializeViewModelStringValueLabelElement()
		{
			if (_lblViewModelStringValueLabel == null)
			{
				// One wrapper holding the fixed caption String Value is shared by HelpText, Title
				// and Text.
				IValueWrapper<string> emptyPlaceholder_MVC_LABEL_Label = new StringValueWrapper("String Value");
				this._lblViewModelStringValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblViewModelStringValueLabel")
				{
					Controller = this,
					Id = "lblViewModelStringValueLabel", 
					HelpText = emptyPlaceholder_MVC_LABEL_Label, 
					Title = emptyPlaceholder_MVC_LABEL_Label, 
					Text = emptyPlaceholder_MVC_LABEL_Label 
				};
				
				// Initialize the element without route values.
				
				// Basic element initialization
				if (this._lblViewModelStringValueLabel.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper. Each value
					// becomes an object with empty text and either the value or an empty string,
					// so Values of "a" and one without a value give
					// [{text:"",value:"a"},{text:"",value:""}].
					var sentences = new List<object>();
					var formatWrapper = this._lblViewModelStringValueLabel.Text as StringFormatValueWrapper;
					foreach (var item in formatWrapper.Values)
					{
						sentences.Add(new 
							{ 
								text = string.Empty, 
								value = item.HasValue ? item.Value : string.Empty
							});
					}
					// The list is serialized by the library's JSON helper into the
					// data-sentencevalues HTML attribute of the label.
					this._lblViewModelStringValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}
				
				this.ViewData["lblViewModelStringValueLabel"] = this._lblViewModelStringValueLabel;
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdField&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowFieldElement()
		{
			// The editable field cell uses CssClass Field and is the second cell of the string
			// row.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdField", 
					CssClass = "Field", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The text box is built before it is added, because its initializer fills the
				// field that the Add reads.
				InitializeViewModelStringValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField.ChildElements.Add(this._txtViewModelStringValue);
			}
		}

		/// <summary>
		/// Initialization of the &quot;txtViewModelStringValue&quot; element
		/// </summary>
		public virtual void InitializeViewModelStringValueElement()
		{
			// This box has no ValueNode and stays enabled, unlike the posted box; its value
			// reaches the model only through the change trigger added below.
			if (_txtViewModelStringValue == null)
			{
				/// <summary>
				/// empty placeholder
				/// </summary>
				IValueWrapper<string> emptyPlaceholder_MVC_TEXTBOX_StringTextBox = new StringValueWrapper(string.Empty);
				this._txtViewModelStringValue = new MVCViewTextBox("AlraBex.ActionsTests.ActionsTests.txtViewModelStringValue")
				{
					Controller = this,
					Id = "txtViewModelStringValue", 
					Name = "txtViewModelStringValue", 
					HelpText = emptyPlaceholder_MVC_TEXTBOX_StringTextBox, 
					Title = emptyPlaceholder_MVC_TEXTBOX_StringTextBox 
				};
				
				// Initialize the element without route values.
				
				// Basic element initialization
				
				// When a value is changed, the ViewModel value is updated
				_txtViewModelStringValue.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
				{
					ViewModelName = new StringValueWrapper("ActionsTestsViewModel"), 
					PropertyName = new StringValueWrapper("StringValue")
				});
				
				this.ViewData["txtViewModelStringValue"] = this._txtViewModelStringValue;
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdPostedField&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowPostedFieldElement()
		{
			// The posted field cell is the third cell of the string row and also uses CssClass
			// Field.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelStringValueRow_tdPostedField", 
					CssClass = "Field", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializePostedViewModelStringValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField.ChildElements.Add(this._txtPostedViewModelStringValue);
			}
		}

		/// <summary>
		/// Initialization of the &quot;txtPostedViewModelStringValue&quot; element
		/// </summary>
		public virtual void InitializePostedViewModelStringValueElement()
		{
			// Same pattern as the posted decimal box, but without a data mask or min and max
			// limits: a disabled text box bound to ViewModelStringValue.
			if (_txtPostedViewModelStringValue == null)
			{
				/// <summary>
				/// empty placeholder
				/// </summary>
				IValueWrapper<string> emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox = new StringValueWrapper(string.Empty);
				this._txtPostedViewModelStringValue = new MVCViewTextBox("AlraBex.ActionsTests.ActionsTests.txtPostedViewModelStringValue")
				{
					Controller = this,
					Id = "txtPostedViewModelStringValue", 
					Name = "txtPostedViewModelStringValue", 
					ValueNode = () => this.Model.ViewModelStringValue,
					IsEnabled = false,
					HelpText = emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox, 
					Title = emptyPlaceholder_MVC_TEXTBOX_DisplayTextBox 
				};
				
				// Initialize the element without route values.
				
				// Basic element initialization plus Value
				
				_txtPostedViewModelStringValue.Value = this.Model.ViewModelStringValue;
				
				// The ViewModel ValueNode is enabled
				if (!object.ReferenceEquals(this.Model.ViewModelStringValue, null) && this.Model.ViewModelStringValue.IsEnabled)
				{
					// As with the decimal node, only a non-null, enabled string node gets an
					// identifier, named after this text box's Id.
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ViewModelStringValue);
					mvcViewElementNodeIdentifier.Name = "txtPostedViewModelStringValue";
					this.Model.ViewModelStringValue.NodeId = mvcViewElementNodeIdentifier;
				}
				
				// Stored under its Id, once, on the first call.
				this.ViewData["txtPostedViewModelStringValue"] = this._txtPostedViewModelStringValue;
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowElement()
		{
			// The date row repeats the string row's pattern; its ParentElement is also read from
			// the table field at construction, so the table must exist first to give it a parent.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainForm
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order label, field, posted field; each initializer fills
				// the field read by the Add right after it.
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowPostedFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow.Cells.Add(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField);
			}
		}

		/// <summary>
		/// Initialization of the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow_tdLabel&quot; element (inside the &quot;frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow&quot; element)
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowLabelElement()
		{
			// The date label cell uses CssClass Label and takes the date row as its parent, so the
			// row field must already be set.
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow_tdLabel", 
					CssClass = "Label", 
					ParentElement = this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow
				};
				// Composite element
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The date label is created by its own initializer before being added as this
				// cell's only child.
				InitializeViewModelDateValueLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel.ChildElements.Add(this._lblViewModelDateValueLabel);
			}
		}

		#endregion

	}
}
