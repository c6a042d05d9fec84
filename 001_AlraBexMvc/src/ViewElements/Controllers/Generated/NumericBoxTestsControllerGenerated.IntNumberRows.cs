/*
 * Builds the view-element tree for two rows of an integer-number table, creating each element only
 * on first call. The first row holds a label cell, a field cell with a numeric box bound to
 * Model.TestIntegerNumber, and an empty validation cell; the second row holds a label cell and a
 * field cell for a posted value. Each initializer creates its element, links it to its parent
 * through the parent's backing field, then runs the child initializers and adds their fields to
 * its Cells or ChildElements collection. Labels and the numeric box are also published in ViewData
 * under their Id.
 */
using System.Web;
using System.Security;
using System.Security.Principal;
using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;
using System.Dynamic;
using NextWay.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// MDAUnitTest view NumericBoxTests controller generated class. To be used as a base class for NumericBoxTestsController
	/// </summary>
	public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<NumericBoxTestsModel>
	{
		#region Methods

		#region Element initializers

		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersIntNumberElement()
        {
			// The null guard makes repeated calls do nothing, so the cells are added to the row
			// only once. ParentElement takes whatever the table field holds right now; it is not
			// reassigned later here, so if the table field is still null the row keeps a null
			// parent.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber = new MVCViewTableRow(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbers
				};
			
				// The order of the Add calls below sets the column order: label, field,
				// validation.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber.Cells = new MVCViewTableCellCollection();
				
				// Each child initializer must run before its Add, because the Add reads the
				// backing field the initializer sets. The row field is already assigned at this
				// point, so each cell can take it as its ParentElement.
				InitializeMainFormIntNumbersAreaIntNumbersIntNumberLabelElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel);
				InitializeMainFormIntNumbersAreaIntNumbersIntNumberFieldElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField);
				InitializeMainFormIntNumbersAreaIntNumbersIntNumberValidationElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdValidation);
			
			}
        }
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdLabel
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersIntNumberLabelElement()
        {
			// The same guard applies: a second call leaves the existing cell and its single label
			// child untouched.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber
				};
			
				// The cell's child collection is created before the label is added. The label
				// itself is built, or reused if it already exists, by the next call.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeIntegerNumericBoxLabelElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel.ChildElements.Add((MVCViewElement)_lblIntegerNumericBoxLabel);
			
			}
        }
				
		/// <summary>
		/// Initializes View element lblIntegerNumericBoxLabel
		/// </summary>
		public virtual void InitializeIntegerNumericBoxLabelElement()
		{
			if (_lblIntegerNumericBoxLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// "Int Number : ".
				StringValueWrapper textWrapper = new StringValueWrapper("Int Number : ");
				_lblIntegerNumericBoxLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblIntegerNumericBoxLabel")
				{
					Controller = this,
					Id = "lblIntegerNumericBoxLabel",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper					
				};
				
				// This branch runs only when Text is a format wrapper. For each format value it
				// adds an entry with an empty value and, as fallback, the wrapped string, or an
				// empty string when it has none. For example, values "x" and one without a value
				// serialize to [{value:"",fallback:"x"},{value:"",fallback:""}], which goes into
				// the data-sentencevalues attribute.
				if (_lblIntegerNumericBoxLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var format = (_lblIntegerNumericBoxLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						sentenceValues.Add(new {
							value = string.Empty,
							fallback = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					});
					}
					_lblIntegerNumericBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
				// The label is stored in ViewData under its Id only when it is first created;
				// later calls skip this because of the guard.
				ViewData["lblIntegerNumericBoxLabel"] = _lblIntegerNumericBoxLabel;
			}
		}
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdField
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersIntNumberFieldElement()
        {
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber
				};
			
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeIntegerNumericBoxElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField.ChildElements.Add((MVCViewElement)_nbxIntegerNumericBox);
			
			}
        }
				
		/// <summary>
		/// Initializes View element nbxIntegerNumericBox
		/// </summary>
		public virtual void InitializeIntegerNumericBoxElement()
		{
			if (_nbxIntegerNumericBox == null)
			{
				// An empty wrapper is used, so the box's help text and title are blank.
				StringValueWrapper textWrapper = new StringValueWrapper("");
				_nbxIntegerNumericBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxIntegerNumericBox")
				{
					Controller = this,
					Id = "nbxIntegerNumericBox",
					HelpText = textWrapper,
					Title = textWrapper,
					ValueNode = () => Model.TestIntegerNumber,
					Name = "nbxIntegerNumericBox"
				};
			
				// The box is set to integer masking. The next line assigns the current
				// Model.TestIntegerNumber reference as Value, while the ValueNode lambda above
				// reads the model property again each time it is evaluated.
				_nbxIntegerNumericBox.MaskType = NumberDataMask.Integer;
				_nbxIntegerNumericBox.Value = Model.TestIntegerNumber;
				// The minimum is copied only when the node exists and MinValue is non-null and has
				// a value. Otherwise the box's MinValue keeps whatever it had after construction.
				// The maximum below follows the same rule.
				if (Model.TestIntegerNumber != null && Model.TestIntegerNumber.MinValue != null && Model.TestIntegerNumber.MinValue.HasValue)
				{
					_nbxIntegerNumericBox.MinValue = Model.TestIntegerNumber.MinValue;	
				}
				if (Model.TestIntegerNumber != null && Model.TestIntegerNumber.MaxValue != null && Model.TestIntegerNumber.MaxValue.HasValue)
				{
					_nbxIntegerNumericBox.MaxValue = Model.TestIntegerNumber.MaxValue;	
				}
				// A node identifier named like the box is attached only to an enabled, non-null
				// node. A disabled node keeps its previous NodeId.
				if (!ReferenceEquals(Model.TestIntegerNumber, null) && Model.TestIntegerNumber.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.TestIntegerNumber);					
					identifier.Name = "nbxIntegerNumericBox";					
					Model.TestIntegerNumber.NodeId = identifier;				
				}
			
				// The box is published in ViewData under the same key as its Id and Name.
				ViewData["nbxIntegerNumericBox"] = _nbxIntegerNumericBox;
			}
		}
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdValidation
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersIntNumberValidationElement()
        {
			// No child collection is created for the validation cell here, so its ChildElements
			// stays as the constructor leaves it.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdValidation == null)
			{				
				// Apart from its Id, the validation cell differs from the label and field cells
				// only in its "Validation" CSS class.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdValidation = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trIntNumber_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber
				};
			
			}
        }
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberElement()
        {
			// The posted-value row uses the same guard and the same parent table field as the
			// first row, so both rows share that parent.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber = new MVCViewTableRow(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbers
				};
			
				// Label, field and validation cells are added in the same order as in the first
				// row, so the columns line up.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber.Cells = new MVCViewTableCellCollection();
				
				// As in the first row, each initializer sets the backing field that the following
				// Add reads.
				InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberLabelElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel);
				InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberFieldElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField);
				InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberValidationElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber.Cells.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdValidation);
			
			}
        }
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdLabel
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberLabelElement()
        {
			// The guard keeps the label cell and its single child from being built or added twice.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber
				};
			
				// The child collection must exist before the posted-value label is added to it
				// below.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeIntegerNumericBoxPostedValueLabelElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel.ChildElements.Add((MVCViewElement)_lblIntegerNumericBoxPostedValueLabel);
			
			}
        }
				
		/// <summary>
		/// Initializes View element lblIntegerNumericBoxPostedValueLabel
		/// </summary>
		public virtual void InitializeIntegerNumericBoxPostedValueLabelElement()
		{
			if (_lblIntegerNumericBoxPostedValueLabel == null)
			{
				// One shared wrapper supplies "Post Int Number : " as help text, title and text.
				StringValueWrapper textWrapper = new StringValueWrapper("Post Int Number : ");
				_lblIntegerNumericBoxPostedValueLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblIntegerNumericBoxPostedValueLabel")
				{
					Controller = this,
					Id = "lblIntegerNumericBoxPostedValueLabel",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper					
				};
				
				// When the text is a format wrapper, this builds the same per-value list of empty
				// value and fallback entries as the first label and stores it in
				// data-sentencevalues.
				if (_lblIntegerNumericBoxPostedValueLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var format = (_lblIntegerNumericBoxPostedValueLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						sentenceValues.Add(new {
							value = string.Empty,
							fallback = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					});
					}
					_lblIntegerNumericBoxPostedValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
				// The label is stored in ViewData under its Id, on first creation only.
				ViewData["lblIntegerNumericBoxPostedValueLabel"] = _lblIntegerNumericBoxPostedValueLabel;
			}
		}
				
		/// <summary>
		/// Initializes View element frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdField
		/// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberFieldElement()
        {
			// The guard ensures the field cell is built and linked to the posted-value row only
			// once.
			if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField == null)
			{				
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber
				};
			
				// The field cell gets a fresh child collection before the posted-value box is
				// added.
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// This initializer is expected to set _nbxIntegerNumericBoxPostedValue, which the
				// next line adds, cast to MVCViewElement, as the cell's only child.
				InitializeIntegerNumericBoxPostedValueElement();
				_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField.ChildElements.Add((MVCViewElement)_nbxIntegerNumericBoxPostedValue);
			
			}
        }

		#endregion /* Element initializers */
		
		#endregion /* Methods */
	}
}
