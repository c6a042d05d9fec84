/*
 * Builds, on demand, the float-number part of a form's view-element tree: table rows, their label,
 * field and validation cells, and the numeric boxes and label placed in those cells. Each
 * Initialize method creates its element only while its backing field is null, stores it there, and
 * for containers calls the child initializers and then adds the children's fields to its own
 * collection. A second call to any method therefore leaves the tree unchanged. Cells read their
 * ParentElement from the row or table field when they are created, so that field must already be
 * set. Numeric boxes copy value, range and enablement from the model nodes TestFloatNumber or
 * TestPostedFloatNumber and are also stored in ViewData under their Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel>
	{
		/// <summary>
		/// Creates the field cell of the float number row and puts the editable float numeric box
		/// in it. ParentElement is null unless the float number row field was set before this call.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberFieldElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trFloatNumber_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber
				};
				// The field is assigned before the child is built, so a nested call to this method
				// finds it set and does nothing.
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField = element;
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the box was already created by an earlier direct call, this returns at once
				// and the existing instance is the one added.
				InitializeFloatNumericBoxElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField.ChildElements.Add(_nbxFloatNumericBox);
			}
		}

		/// <summary>
		/// Builds the editable float numeric box from Model.TestFloatNumber, copying its value,
		/// range and enablement, and publishes it in ViewData.
		/// </summary>
		public virtual void InitializeFloatNumericBoxElement()
		{
			if(this._nbxFloatNumericBox == null)
			{
				// HelpText and Title share this one wrapper, which starts as the empty string.
				var treeNodeValue_Id = new StringValueWrapper("");
				var element = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxFloatNumericBox")
				{
					Controller = this,
					Id = "nbxFloatNumericBox",
					Name = "nbxFloatNumericBox",
					ValueNode = () => { return Model.TestFloatNumber; },
					HelpText = treeNodeValue_Id,
					Title = treeNodeValue_Id
				};
				this._nbxFloatNumericBox = element;
				_nbxFloatNumericBox.MaskType = NumberDataMask.Float;
				_nbxFloatNumericBox.Value = Model.TestFloatNumber;
				// A bound is copied only when the node exists and its MinValue or MaxValue holds a
				// value. For example, a MinValue holding 0 sets the box minimum to 0, while an
				// empty one leaves the box's own default.
				if ((Model.TestFloatNumber != null) && (Model.TestFloatNumber.MinValue != null) && Model.TestFloatNumber.MinValue.HasValue){
					_nbxFloatNumericBox.MinValue = Model.TestFloatNumber.MinValue;
				}
				if ((Model.TestFloatNumber != null) && (Model.TestFloatNumber.MaxValue != null) && Model.TestFloatNumber.MaxValue.HasValue){
					_nbxFloatNumericBox.MaxValue = Model.TestFloatNumber.MaxValue;
				}
				// A NodeId naming this box is attached only to a non-null, enabled node; a
				// disabled node keeps whatever NodeId it already had.
				if (!object.ReferenceEquals(Model.TestFloatNumber, null) && Model.TestFloatNumber.IsEnabled)
				{
					var nodeId_Id = new MVCViewElementNodeIdentifier(Model.TestFloatNumber);
					nodeId_Id.Name = "nbxFloatNumericBox";
					Model.TestFloatNumber.NodeId = nodeId_Id;
				}
				// The ViewData key matches the box's Id and Name.
				ViewData["nbxFloatNumericBox"] = _nbxFloatNumericBox;
			}
		}

		/// <summary>
		/// Creates the validation cell of the float number row; unlike the other cells, it is given
		/// no child collection here.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberValidationElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdValidation == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trFloatNumber_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdValidation = element;
			}
		}
		
		/// <summary>
		/// Builds the posted float number row and adds its label, field and validation cells in
		/// that order. The row field is assigned first so each cell's ParentElement points at it.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber == null)
			{
				var element = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedFloatNumber",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbers
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber = element;
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber.Cells = new MVCViewTableCellCollection();
				// Each cell initializer must run before its Add, because Add reads the field that
				// the initializer sets.
				InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberLabelElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel);
				InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberFieldElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField);
				InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberValidationElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdValidation);
			}
		}

		/// <summary>
		/// Creates the label cell of the posted row and places the posted-value label inside it.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberLabelElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedFloatNumber_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel = element;
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFloatNumericBoxPostedValueLabelElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel.ChildElements.Add(_lblFloatNumericBoxPostedValueLabel);
			}
		}

		/// <summary>
		/// Builds the label whose HelpText, Title and Text all share one wrapper with fixed text.
		/// </summary>
		public virtual void InitializeFloatNumericBoxPostedValueLabelElement()
		{
			if(this._lblFloatNumericBoxPostedValueLabel == null)
			{
				var treeNodeValue_Id = new StringValueWrapper("Post Float Number : ");
				var element = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblFloatNumericBoxPostedValueLabel")
				{
					Controller = this,
					Id = "lblFloatNumericBoxPostedValueLabel",
					HelpText = treeNodeValue_Id,
					Title = treeNodeValue_Id,
					Text = treeNodeValue_Id
				};
				this._lblFloatNumericBoxPostedValueLabel = element;
				// When Text is a StringFormatValueWrapper, each of its values becomes a Title/Text
				// pair, with an empty Text for values that hold nothing, and the list is
				// serialized into the data-sentencevalues attribute. For example, values "a" and
				// none give two entries, with Text "a" and "".
				if (_lblFloatNumericBoxPostedValueLabel.Text is StringFormatValueWrapper)
				{
					var data = new List<object>();
					var value = _lblFloatNumericBoxPostedValueLabel.Text as StringFormatValueWrapper;
					foreach (var textValue in value.Values)
					{
						data.Add(new { Title = string.Empty, Text = textValue.HasValue ? textValue.Value : string.Empty });
					}
					_lblFloatNumericBoxPostedValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				ViewData["lblFloatNumericBoxPostedValueLabel"] = _lblFloatNumericBoxPostedValueLabel;
			}
		}

		/// <summary>
		/// Creates the field cell of the posted row and places the read-only posted-value box in
		/// it.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberFieldElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedFloatNumber_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField = element;
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFloatNumericBoxPostedValueElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField.ChildElements.Add(_nbxFloatNumericBoxPostedValue);
			}
		}

		/// <summary>
		/// Builds a numeric box bound to Model.TestPostedFloatNumber with IsEnabled false, so it
		/// shows the posted value rather than editing it. Otherwise it follows the same steps as
		/// the editable box.
		/// </summary>
		public virtual void InitializeFloatNumericBoxPostedValueElement()
		{
			if(this._nbxFloatNumericBoxPostedValue == null)
			{
				var treeNodeValue_Id = new StringValueWrapper("");
				var element = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxFloatNumericBoxPostedValue")
				{
					Controller = this,
					Id = "nbxFloatNumericBoxPostedValue",
					Name = "nbxFloatNumericBoxPostedValue",
					ValueNode = () => { return Model.TestPostedFloatNumber; },
					IsEnabled = false,
					HelpText = treeNodeValue_Id,
					Title = treeNodeValue_Id
				};
				this._nbxFloatNumericBoxPostedValue = element;
				_nbxFloatNumericBoxPostedValue.MaskType = NumberDataMask.Float;
				_nbxFloatNumericBoxPostedValue.Value = Model.TestPostedFloatNumber;
				if ((Model.TestPostedFloatNumber != null) && (Model.TestPostedFloatNumber.MinValue != null) && Model.TestPostedFloatNumber.MinValue.HasValue){
					_nbxFloatNumericBoxPostedValue.MinValue = Model.TestPostedFloatNumber.MinValue;
				}
				if ((Model.TestPostedFloatNumber != null) && (Model.TestPostedFloatNumber.MaxValue != null) && Model.TestPostedFloatNumber.MaxValue.HasValue){
					_nbxFloatNumericBoxPostedValue.MaxValue = Model.TestPostedFloatNumber.MaxValue;
				}
				// This test uses the model node's IsEnabled, not the box's, so the disabled box
				// can still get a NodeId.
				if (!object.ReferenceEquals(Model.TestPostedFloatNumber, null) && Model.TestPostedFloatNumber.IsEnabled)
				{
					var nodeId_Id = new MVCViewElementNodeIdentifier(Model.TestPostedFloatNumber);
					nodeId_Id.Name = "nbxFloatNumericBoxPostedValue";
					Model.TestPostedFloatNumber.NodeId = nodeId_Id;
				}
				ViewData["nbxFloatNumericBoxPostedValue"] = _nbxFloatNumericBoxPostedValue;
			}
		}

		/// <summary>
		/// Creates the validation cell of the posted row, with no child collection.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberValidationElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdValidation == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedFloatNumber_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdValidation = element;
			}
		}
		
		/// <summary>
		/// Builds the non-negative float number row the same way: the row field first, then its
		/// label, field and validation cells added in that order.
		/// </summary>
		public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberElement()
		{
			if(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber == null)
			{
				var element = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trNonNegativeFloatNumber",
					ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbers
				};
				this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber = element;
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber.Cells = new MVCViewTableCellCollection();
				InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberLabelElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel);
				InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberFieldElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField);
				InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberValidationElement();
				_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation);
			}
		}
	}
}
