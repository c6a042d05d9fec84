/*
 * Builds part of the view-element tree for a numeric box test form: the label, field and
 * validation cells of a decimal min/max row, and an enabled/readonly fieldset with its table, rows
 * and first label cell. Each initializer is lazy and returns at once when its field is already
 * set. Otherwise it creates the element with a fixed Id and a ParentElement read from the parent's
 * field, gives it an empty child collection, and calls the child initializers before adding their
 * fields in order. Leaf elements are also published in ViewData under their Id. The numeric box
 * reads its value and bounds from Model, so Model must be available before it runs.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using mda = AlraBex;
using mdamdl = AlraBex.Mvc.ViewElements.Models;
using mdacon = AlraBex.Mvc.ViewElements.Controllers;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <generator/>
    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<mdamdl.NumericBoxTestsModel>
    {
        #region Elements
		
        #endregion

        #region Element fillers
        /// <summary>
		/// Initializes MinMaxValueDecimal screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowLabelElement()
		{
			// The null check makes repeated calls no-ops, so the cell is built and filled once per
			// controller instance and its children are never added twice.
			if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel != null) return;

				// ParentElement is read from the row field at this moment, so the cell gets a null
				// parent if it is created before the row.
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinMaxDecimalRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow,
				};

			// A new collection is assigned only on first creation, so each cell starts empty and
			// holds exactly the children added below.
			_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// This must run before the Add below, otherwise the label field could still be null
			// when it is added; if the label already exists, that same instance is added.
			InitializeMinMaxValueDecimalLabelElement();
		
			_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel.ChildElements.Add(_lblMinMaxValueDecimalLabel);
		}
		
		/// <generator/>
		public virtual void InitializeMinMaxValueDecimalLabelElement()
        {
			if (_lblMinMaxValueDecimalLabel != null) return;
        
            // Help text, title and text all carry the same fixed sentence.
            _lblMinMaxValueDecimalLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblMinMaxValueDecimalLabel")
            {
                Controller = this,
                Id = "lblMinMaxValueDecimalLabel",
				HelpText = new StringValueWrapper("Min value (13.13) and Max value decimal (7.77) : "),
                Title = new StringValueWrapper("Min value (13.13) and Max value decimal (7.77) : "),
                Text = new StringValueWrapper("Min value (13.13) and Max value decimal (7.77) : "),
            };

			// The check is on the runtime type of Text, and the block runs only for a format
			// wrapper. Each parameter becomes an entry with an empty ExpressionId and the
			// parameter's value, or an empty string when it has none. For example, parameters "5"
			// and one without a value give two entries with values "5" and "". The list is
			// serialized into the data-sentencevalues attribute.
			if (_lblMinMaxValueDecimalLabel.Text is StringFormatValueWrapper)
			{
				var sfWrapper = _lblMinMaxValueDecimalLabel.Text as StringFormatValueWrapper;
				List<object> values = new List<object>();
				foreach (IValueWrapper<string> parameter in sfWrapper.Values)
				{
					values.Add(new { ExpressionId = string.Empty, Value = (parameter.HasValue) ? parameter.Value : string.Empty });
				}

				_lblMinMaxValueDecimalLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
            // The ViewData key equals the element Id, so the view can look the label up by that
            // name.
            ViewData["lblMinMaxValueDecimalLabel"] = _lblMinMaxValueDecimalLabel;
        }
		
        /// <summary>
		/// Initializes MinMaxValueDecimal screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowFieldElement()
		{
			// Same lazy guard as the label cell, so the numeric box is added to this cell only
			// once.
			if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField != null) return;

				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinMaxDecimalRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow,
				};

			_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Creates the numeric box, or reuses an existing one, before it is added to the field
			// cell.
			InitializeMinMaxValueDecimalBoxElement();
		
			_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField.ChildElements.Add(_nbxMinMaxValueDecimalBox);
		}
		
		/// <generator/>
		public virtual void InitializeMinMaxValueDecimalBoxElement()
        {
			if (_nbxMinMaxValueDecimalBox != null) return;

            // ValueNode is a delegate that re-reads Model.MinMaxDecimalValue each time it is
            // invoked. Value, set below, holds the node as it was when the box was initialized.
            _nbxMinMaxValueDecimalBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxMinMaxValueDecimalBox")
            {
                Controller = this,
                Id = "nbxMinMaxValueDecimalBox",
				Name = "nbxMinMaxValueDecimalBox",
				ValueNode = new Func<INode>(() => Model.MinMaxDecimalValue),
				HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
            };
			_nbxMinMaxValueDecimalBox.MaskType = NumberDataMask.Decimal;
			
			_nbxMinMaxValueDecimalBox.Value = Model.MinMaxDecimalValue; 
			
			// The lower bound comes from the node's own MinValue when the node exists and MinValue
			// has a value; otherwise Model.BindedMinDecimalValue is used. For example, a node
			// whose MinValue is null falls back to the bound model value. The null checks come
			// first, so a missing node does not throw here.
			if (Model.MinMaxDecimalValue != null && Model.MinMaxDecimalValue.MinValue != null && Model.MinMaxDecimalValue.MinValue.HasValue) {
				_nbxMinMaxValueDecimalBox.MinValue = Model.MinMaxDecimalValue.MinValue;
			} else {
				_nbxMinMaxValueDecimalBox.MinValue = Model.BindedMinDecimalValue;
			}
			
			// The upper bound follows the same rule: the node's MaxValue if present, else
			// Model.BindedMaxDecimalValue.
			if (Model.MinMaxDecimalValue != null && Model.MinMaxDecimalValue.MaxValue != null && Model.MinMaxDecimalValue.MaxValue.HasValue) {
				_nbxMinMaxValueDecimalBox.MaxValue = Model.MinMaxDecimalValue.MaxValue;
			} else {
				_nbxMinMaxValueDecimalBox.MaxValue = Model.BindedMaxDecimalValue;
			}
			
			// Only a non-null, enabled node gets a NodeId tying it to the box name. A disabled or
			// missing node keeps whatever NodeId it had, and the box is stored in ViewData in
			// every case.
			if (!object.ReferenceEquals(Model.MinMaxDecimalValue, null) && Model.MinMaxDecimalValue.IsEnabled){
				var nodeId = new MVCViewElementNodeIdentifier(Model.MinMaxDecimalValue);
				nodeId.Name = "nbxMinMaxValueDecimalBox";
				Model.MinMaxDecimalValue.NodeId = nodeId;
			}ViewData["nbxMinMaxValueDecimalBox"] = _nbxMinMaxValueDecimalBox;
        }
		
        /// <summary>
		/// Initializes MinMaxValueDecimal screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowValidationElement()
		{
			// Unlike the label and field cells, the validation cell gets no child collection and
			// no children.
			if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdValidation != null) return;

				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdValidation = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinMaxDecimalRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow,
				};

		}
		
        /// <summary>
		/// Initializes EnabledReadonlyArea screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormEnabledReadonlyAreaElement()
		{
			if (_frmMainFormFdsEnabledReadonlyArea != null) return;

				// The fieldset is attached to _frmMainForm, and its SentenceCode names the
				// help-text sentence for this area.
				_frmMainFormFdsEnabledReadonlyArea = new MVCViewFieldSet("AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsEnabledReadonlyArea")
				{
					Controller = this,
					Id = "frmMainForm_fdsEnabledReadonlyArea",
					ParentElement = _frmMainForm,
					HelpText = new StringValueWrapper("Enabled/Readonly Area"),
                	Title = new StringValueWrapper("Enabled/Readonly Area"),
					Legend = new StringValueWrapper("Enabled/Readonly Area"),
					SentenceCode = "AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsEnabledReadonlyArea.ScreenElementHelpText",
				};

			// An empty child collection is assigned only on first creation; the table is its only
			// child.
			_frmMainFormFdsEnabledReadonlyArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The table initializer runs first so its field is set before the Add below.
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesElement();
		
			_frmMainFormFdsEnabledReadonlyArea.ChildElements.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes);
		}
		
        /// <summary>
		/// Initializes EnabledReadonlyBoxes screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesElement()
		{
			if (_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes != null) return;

				// The table's ParentElement is the fieldset field, which the fieldset initializer
				// has already set when it calls this method.
				_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes = new MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes",
					ParentElement = _frmMainFormFdsEnabledReadonlyArea,
				};

			// The order of the Add calls below fixes the row order: enabled, disabled, enabled
			// readonly, then disabled readonly.
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Each row initializer is called just before its Add so the row field is non-null when
			// it is added.
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowElement();
		
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes.ChildElements.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow);
			
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowElement();
		
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes.ChildElements.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow);
			
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledReadonlyRowElement();
		
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes.ChildElements.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRow);
			
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledReadonlyRowElement();
		
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes.ChildElements.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRow);
		}
		
        /// <summary>
		/// Initializes EnabledRow screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowElement()
		{
			if (_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow != null) return;

				// The row is created with the table as parent; the table field is already set when
				// the table initializer calls this method.
				_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trEnabledRow",
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes,
				};

			// Rows keep their cells in Cells rather than ChildElements, and the Adds below fill it
			// in order: label, field, validation.
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow.Cells = new MVCViewTableCellCollection();

			// Each cell initializer runs before its Add so the cell field is set when it is added.
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowLabelElement();
        	
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow.Cells.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel);
			
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowFieldElement();
        	
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow.Cells.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField);
			
			InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowValidationElement();
        	
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow.Cells.Add(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdValidation);
		}
		
        /// <summary>
		/// Initializes EnabledBoxLabel screen element.
		/// </summary>
		/// <generator/>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowLabelElement()
		{
			// The guard keeps the cell and its label from being created or added twice.
			if (_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel != null) return;

				_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trEnabledRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow,
				};

			// The fresh collection holds only the label added below.
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Creates the enabled box label, or reuses it, before it is added to this cell.
			InitializeEnabledBoxLabelElement();
		
			_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel.ChildElements.Add(_lblEnabledBoxLabel);
		}
		
        #endregion
    }
}
