/*
 * Builds the view elements for the date and date-time rows of the main form table: captions,
 * editable date boxes, and disabled boxes that echo the model's posted values. Each Initialize
 * method runs its body only while its backing field is null, so repeat calls reuse the first
 * instance. Row methods create the row, then call the label, field and posted-field cell methods
 * in that order, adding each cell as it returns. Each cell method initializes its inner element
 * and adds it as the cell's child. Leaf elements are also stored in ViewData under their Id.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ActionsTests.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using ViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using MvcViewNamedElement = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement;
using MvcViewElement = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using MvcViewControlElement = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewControlElement;
using MvcViewEnableElement = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement;
using MvcViewDateBox = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox;
using MvcViewDateTimeBox = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox;
using MvcViewFieldSet = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet;
using MvcViewForm = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm;
using MvcViewLabel = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
using MvcViewTextBox = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
using MvcViewTableCell = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using MvcViewTableCellCollection = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection;
using MvcViewTableHeaderCell = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell;
using MvcViewTableRow = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using MvcViewCheckBox = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
	public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
	{

		#region Element Definition
		
		/// <summary>
		/// Creates the "Date Value" caption once. One StringValueWrapper instance serves as help
		/// text, title and text, so all three always show the same string.
		/// </summary>
		public virtual void InitializeViewModelDateValueLabelElement()
		{
			if(_lblViewModelDateValueLabel == null)
			{
				var __textValueWrapper = new StringValueWrapper("Date Value");
				// This local shadows the field of the same name. The next line copies it into the
				// field, and the null check above reads the field.
				var _lblViewModelDateValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblViewModelDateValueLabel"){Controller = this, Id = "lblViewModelDateValueLabel", HelpText = __textValueWrapper, Title = __textValueWrapper, Text = __textValueWrapper}; 
				this._lblViewModelDateValueLabel = _lblViewModelDateValueLabel;
				// The sentence-values attribute is built only when the text wrapper is a
				// StringFormatValueWrapper. Each format value becomes one entry with an empty Url.
				// A value without HasValue gives empty text. For example, values "a" and an empty
				// one serialize as [{Url:"",Text:"a"},{Url:"",Text:""}].
				if(_lblViewModelDateValueLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblViewModelDateValueLabel.Text as StringFormatValueWrapper;
					foreach(var value in formatWrapper.Values)
						sentenceValues.Add(new {Url = string.Empty, Text = value.HasValue ? value.Value : string.Empty});
					_lblViewModelDateValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The ViewData key equals the element Id, so a view can find the label by that
				// name.
				this.ViewData["lblViewModelDateValueLabel"] = this._lblViewModelDateValueLabel;
			}
		}
		
		/// <summary>
		/// Builds the "Field" cell of the date row and puts the editable date box in it as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowFieldElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField == null)
			{
				// ParentElement is read from the row field at this moment. If this method runs
				// before the row method has set that field, the cell keeps a null parent.
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField = new MvcViewTableCell(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow}; 
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField.ChildElements = new MVCViewElementCollection<MvcViewElement>();
				// The date box must be initialized before the Add below. Otherwise the backing
				// field would still be null when it is added.
				this.InitializeViewModelDateValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField.ChildElements.Add(this._dtbViewModelDateValue);
			}
		}
		
		/// <summary>
		/// Creates the editable date box. It shows no help text or title, because the wrapper holds
		/// an empty string.
		/// </summary>
		public virtual void InitializeViewModelDateValueElement()
		{
			if(_dtbViewModelDateValue == null)
			{
				var __textValueWrapper = new StringValueWrapper("");
				this._dtbViewModelDateValue = new MVCViewDateBox("AlraBex.ActionsTests.ActionsTests.dtbViewModelDateValue"){Controller = this, Id = "dtbViewModelDateValue", Name = "dtbViewModelDateValue", HelpText = __textValueWrapper, Title = __textValueWrapper}; 
				// On change, the trigger writes the box value to DateValue of
				// ActionsTestsViewModel. The box itself has no Value or ValueNode bound to the
				// model.
				this._dtbViewModelDateValue.OnChange.Add(new MVCViewElementUpdateViewModelTrigger{ViewModelName = new StringValueWrapper("ActionsTestsViewModel"), PropertyName = new StringValueWrapper("DateValue")});
				this.ViewData["dtbViewModelDateValue"] = this._dtbViewModelDateValue;
			}
		}

		/// <summary>
		/// Builds the second "Field" cell of the date row, which holds the read-only copy of the
		/// posted date.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowPostedFieldElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField = new MvcViewTableCell(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateValueRow_tdPostedField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow}; 
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MvcViewElement>();
				this.InitializePostedViewModelDateValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField.ChildElements.Add(this._dtbPostedViewModelDateValue);
			}
		}
		
		/// <summary>
		/// Creates the disabled date box that shows Model.ViewModelDateValue.
		/// </summary>
		public virtual void InitializePostedViewModelDateValueElement()
		{
			if(_dtbPostedViewModelDateValue == null)
			{
				var __textValueWrapper = new StringValueWrapper("");
				// Value is taken from the model once, when the box is created. ValueNode is a
				// lambda that reads Model.ViewModelDateValue again each time it is invoked, so it
				// reflects later changes to that property.
				this._dtbPostedViewModelDateValue = new MVCViewDateBox("AlraBex.ActionsTests.ActionsTests.dtbPostedViewModelDateValue"){Controller = this, Id = "dtbPostedViewModelDateValue", Name = "dtbPostedViewModelDateValue", ValueNode = () => Model.ViewModelDateValue, IsEnabled = false, HelpText = __textValueWrapper, Title = __textValueWrapper, Value = Model.ViewModelDateValue}; 
				// A node identifier is attached only when the model node exists and is enabled. It
				// is named with the box Id plus "_txt", linking the node to this element. A null
				// or disabled node keeps its previous NodeId.
				if(!ReferenceEquals(Model.ViewModelDateValue, null) && Model.ViewModelDateValue.IsEnabled)
				{
					var _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ViewModelDateValue);
					_nodeIdentifier.Name = "dtbPostedViewModelDateValue_txt";
					Model.ViewModelDateValue.NodeId = _nodeIdentifier;
				}

				this.ViewData["dtbPostedViewModelDateValue"] = this._dtbPostedViewModelDateValue;
			}
		}
		
		/// <summary>
		/// Builds the date-time row and fills it with three cells: label, field and posted field,
		/// in that order. The Add calls depend on this order, because each adds the field that the
		/// call just before it set.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow == null)
			{
				// The row field is assigned before any cell is created, so each cell's
				// ParentElement reads this row and not null.
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow = new MvcViewTableRow(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateTimeValueRow", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainForm}; 
				// The Cells collection must exist before the first Add below.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow.Cells = new MvcViewTableCellCollection();
				this.InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel);
				this.InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField);
				this.InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowPostedFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField);
			}
		}
		
		/// <summary>
		/// Builds the "Label" cell of the date-time row. Its CssClass differs from the two "Field"
		/// cells.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowLabelElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel = new MvcViewTableCell(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateTimeValueRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow}; 
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel.ChildElements = new MVCViewElementCollection<MvcViewElement>();
				this.InitializeViewModelDateTimeValueLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel.ChildElements.Add(this._lblViewModelDateTimeValueLabel);
			}
		}
		
		/// <summary>
		/// Creates the "DateTime Value" caption. It follows the same pattern as the date caption:
		/// one wrapper serves as help text, title and text, and the sentence-values attribute is
		/// built only for a format wrapper.
		/// </summary>
		public virtual void InitializeViewModelDateTimeValueLabelElement()
		{
			if(_lblViewModelDateTimeValueLabel == null)
			{
				var __textValueWrapper = new StringValueWrapper("DateTime Value");
				// This local shadows the field. The field is set on the next line, so a second
				// call of this method finds it non-null and does nothing.
				var _lblViewModelDateTimeValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblViewModelDateTimeValueLabel"){Controller = this, Id = "lblViewModelDateTimeValueLabel", HelpText = __textValueWrapper, Title = __textValueWrapper, Text = __textValueWrapper}; 
				this._lblViewModelDateTimeValueLabel = _lblViewModelDateTimeValueLabel;
				if(_lblViewModelDateTimeValueLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblViewModelDateTimeValueLabel.Text as StringFormatValueWrapper;
					foreach(var value in formatWrapper.Values)
						sentenceValues.Add(new {Url = string.Empty, Text = value.HasValue ? value.Value : string.Empty});
					_lblViewModelDateTimeValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.ViewData["lblViewModelDateTimeValueLabel"] = this._lblViewModelDateTimeValueLabel;
			}
		}
		
		/// <summary>
		/// Builds the "Field" cell of the date-time row holding the editable date-time box.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowFieldElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField = new MvcViewTableCell(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateTimeValueRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow}; 
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField.ChildElements = new MVCViewElementCollection<MvcViewElement>();
				this.InitializeViewModelDateTimeValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField.ChildElements.Add(this._dtmbViewModelDateTimeValue);
			}
		}
		
		/// <summary>
		/// Creates the editable date-time box. It differs from the date box only by its
		/// working-hours flag.
		/// </summary>
		public virtual void InitializeViewModelDateTimeValueElement()
		{
			if(_dtmbViewModelDateTimeValue == null)
			{
				var __textValueWrapper = new StringValueWrapper("");
				this._dtmbViewModelDateTimeValue = new MVCViewDateTimeBox("AlraBex.ActionsTests.ActionsTests.dtmbViewModelDateTimeValue"){Controller = this, Id = "dtmbViewModelDateTimeValue", Name = "dtmbViewModelDateTimeValue", HelpText = __textValueWrapper, Title = __textValueWrapper}; 
				// ValidateWorkingHours is called once, with this box and an empty string. Its
				// boolean result is wrapped as a fixed value, so later calls to this method do not
				// recompute it while the field is set.
				this._dtmbViewModelDateTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbViewModelDateTimeValue, ""));
				// On change, the trigger writes the box value to DateTimeValue of
				// ActionsTestsViewModel.
				this._dtmbViewModelDateTimeValue.OnChange.Add(new MVCViewElementUpdateViewModelTrigger{ViewModelName = new StringValueWrapper("ActionsTestsViewModel"), PropertyName = new StringValueWrapper("DateTimeValue")});
				this.ViewData["dtmbViewModelDateTimeValue"] = this._dtmbViewModelDateTimeValue;
			}
		}

		/// <summary>
		/// Builds the posted-field cell of the date-time row. Its child is added only after
		/// InitializePostedViewModelDateTimeValueElement has run, so that the backing field is set.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowPostedFieldElement()
		{
			if(this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField == null)
			{
				this._frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField = new MvcViewTableCell(null){Controller = this, Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDateTimeValueRow_tdPostedField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow}; 
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MvcViewElement>();
				this.InitializePostedViewModelDateTimeValueElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField.ChildElements.Add(this._dtmbPostedViewModelDateTimeValue);
			}
		}

		#endregion Element Definition
	}
}
