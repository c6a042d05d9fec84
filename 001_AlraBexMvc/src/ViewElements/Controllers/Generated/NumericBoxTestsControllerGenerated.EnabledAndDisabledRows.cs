/*
 * Lazily builds the view elements for the enabled and disabled rows of a table inside the main
 * form, each row holding a label cell, a field cell with a numeric box bound to a model value, and
 * an empty validation cell. Every Initialize method checks its backing field for null and builds
 * the element only once, so repeated calls return without changing anything. Parent initializers
 * call their child initializers first and then add the finished child to their Cells or
 * ChildElements collection, so calling a parent builds its whole subtree. Cells copy the row field
 * into ParentElement when they are created, so the row must be assigned before its cell
 * initializers run, as the disabled-row method does. Labels and numeric boxes are also stored in
 * ViewData under their Id, and each numeric box can write a node identifier back into its model
 * value.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;

using System.Runtime;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class NumericBoxTestsControllerGenerated
		: AlraBexControllerBase<NumericBoxTestsModel>
	{

		#region Action Methods

		/// <summary>
		/// Builds the label for the enabled box once and shares a single text wrapper as its help
		/// text, title and text.
		/// </summary>
		public virtual void InitializeEnabledBoxLabelElement()
		{
			if(_lblEnabledBoxLabel == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("Enabled Box : ");
				this._lblEnabledBoxLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblEnabledBoxLabel")
				{
					Controller = this, 
					Id = "lblEnabledBoxLabel", 
					HelpText = textWrapper, 
					Title = textWrapper, 
					Text = textWrapper
				};
				// The branch runs only when the Text wrapper is a format wrapper. In that case
				// each of its values becomes an object with an empty Value and a Name taken from
				// the wrapped string, or empty when the wrapper has no value. The list is then
				// serialized into the data-sentencevalues HTML attribute.
				if(this._lblEnabledBoxLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblEnabledBoxLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new {Value = string.Empty, Name = item.HasValue?item.Value:string.Empty});
					}
					this._lblEnabledBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The label is stored in ViewData under the same key as its Id, so the view can
				// look it up by that name.
				ViewData["lblEnabledBoxLabel"] = _lblEnabledBoxLabel;
			}
		}

		/// <summary>
		/// ParentElement reads the enabled-row field at the moment this cell is created, so the
		/// cell has no parent if the row has not been assigned yet.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowFieldElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trEnabledRow_tdField", 
					CssClass = "Field", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow
				};
				// The collection is created before the box is initialized so the Add below has a
				// target. Because the whole block is guarded by the null check, the box is added
				// only once.
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEnabledBoxElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField.ChildElements.Add(this._nbxEnabledBox);
			}
		}

		public virtual void InitializeEnabledBoxElement()
		{
			if(_nbxEnabledBox == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model's current EnabledBoxValue every
				// time it is called. Value, set below, is a one-time copy taken during
				// construction.
				this._nbxEnabledBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxEnabledBox")
				{
					Controller = this, 
					Id = "nbxEnabledBox", 
					Name = "nbxEnabledBox",
					ValueNode = ()=> this.Model.EnabledBoxValue, IsEnabled = true, HelpText = textWrapper, Title = textWrapper
				};
				// Decimal2 sets the box's number mask; the mask is fixed here and is not taken
				// from the model.
				this._nbxEnabledBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal2;
				this._nbxEnabledBox.Value = this.Model.EnabledBoxValue;
				// The minimum is copied only when the model node exists and its nullable MinValue
				// holds a value. For example, if MinValue is null, the box keeps whatever minimum
				// it had by default.
				if(this.Model.EnabledBoxValue != null && this.Model.EnabledBoxValue.MinValue != null && this.Model.EnabledBoxValue.MinValue.HasValue)
				{
					this._nbxEnabledBox.MinValue = this.Model.EnabledBoxValue.MinValue;
				}
				// The maximum follows the same rule as the minimum and is checked independently,
				// so a node can supply only one of the two bounds.
				if(this.Model.EnabledBoxValue != null && this.Model.EnabledBoxValue.MaxValue != null && this.Model.EnabledBoxValue.MaxValue.HasValue)
				{
					this._nbxEnabledBox.MaxValue = this.Model.EnabledBoxValue.MaxValue;
				}
				// A node identifier is attached only when the model node exists and reports itself
				// enabled. The identifier wraps the node, carries the box's name, and is stored
				// back on the model node as its NodeId.
				if(!ReferenceEquals(this.Model.EnabledBoxValue, null)&&this.Model.EnabledBoxValue.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.EnabledBoxValue);
					nodeIdentifier.Name = "nbxEnabledBox";
					this.Model.EnabledBoxValue.NodeId = nodeIdentifier;
				}
				ViewData["nbxEnabledBox"] = _nbxEnabledBox;
			}
		}

		/// <summary>
		/// The validation cell gets no child collection and no children, only its Id, CSS class and
		/// parent row.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesEnabledRowValidationElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdValidation == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdValidation = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trEnabledRow_tdValidation", 
					CssClass = "Validation", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow
				};
			}
		}

		/// <summary>
		/// The row is assigned to its field before any cell initializer runs, so each cell's
		/// ParentElement points to this row. The cells end up in Label, Field, Validation order
		/// because that is the order of the Add calls.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trDisabledRow", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes
				};
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowLabelElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow.Cells.Add(this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel);
				InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowFieldElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow.Cells.Add(this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField);
				InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowValidationElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow.Cells.Add(this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdValidation);
			}
		}

		/// <summary>
		/// Builds the label cell and places the disabled box's label inside it. The child
		/// collection is created before the label is added.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowLabelElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trDisabledRow_tdLabel", 
					CssClass = "Label", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow
				};
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDisabledBoxLabelElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel.ChildElements.Add(this._lblDisabledBoxLabel);
			}
		}

		/// <summary>
		/// Builds the disabled box's label the same way as the enabled one, including the
		/// sentence-values attribute when the text is a format wrapper.
		/// </summary>
		public virtual void InitializeDisabledBoxLabelElement()
		{
			if(_lblDisabledBoxLabel == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("Disabled Box : ");
				this._lblDisabledBoxLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblDisabledBoxLabel")
				{
					Controller = this, 
					Id = "lblDisabledBoxLabel", 
					HelpText = textWrapper, 
					Title = textWrapper, 
					Text = textWrapper
				};
				if(this._lblDisabledBoxLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblDisabledBoxLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new {Value = string.Empty, Name = item.HasValue?item.Value:string.Empty});
					}
					this._lblDisabledBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				ViewData["lblDisabledBoxLabel"] = _lblDisabledBoxLabel;
			}
		}

		/// <summary>
		/// Builds the field cell for the disabled row and nests the disabled numeric box inside it,
		/// with the same ordering and run-once guard as the enabled field cell.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowFieldElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trDisabledRow_tdField", 
					CssClass = "Field", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow
				};
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDisabledBoxElement();
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField.ChildElements.Add(this._nbxDisabledBox);
			}
		}

		public virtual void InitializeDisabledBoxElement()
		{
			if(_nbxDisabledBox == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("");
				// This box is built with IsEnabled set to false and reads DisabledBoxValue lazily
				// through ValueNode.
				this._nbxDisabledBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxDisabledBox")
				{
					Controller = this, 
					Id = "nbxDisabledBox", 
					Name = "nbxDisabledBox",
					ValueNode = ()=> this.Model.DisabledBoxValue, IsEnabled = false, HelpText = textWrapper, Title = textWrapper
				};
				this._nbxDisabledBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal2;
				this._nbxDisabledBox.Value = this.Model.DisabledBoxValue;
				// The minimum and maximum are copied from DisabledBoxValue only when present, with
				// the same null checks as the enabled box.
				if(this.Model.DisabledBoxValue != null && this.Model.DisabledBoxValue.MinValue != null && this.Model.DisabledBoxValue.MinValue.HasValue)
				{
					this._nbxDisabledBox.MinValue = this.Model.DisabledBoxValue.MinValue;
				}
				if(this.Model.DisabledBoxValue != null && this.Model.DisabledBoxValue.MaxValue != null && this.Model.DisabledBoxValue.MaxValue.HasValue)
				{
					this._nbxDisabledBox.MaxValue = this.Model.DisabledBoxValue.MaxValue;
				}
				// This check reads the model node's IsEnabled, not the element's IsEnabled flag
				// set above. A box built as disabled therefore still gets a NodeId whenever its
				// model node is enabled.
				if(!ReferenceEquals(this.Model.DisabledBoxValue, null)&&this.Model.DisabledBoxValue.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DisabledBoxValue);
					nodeIdentifier.Name = "nbxDisabledBox";
					this.Model.DisabledBoxValue.NodeId = nodeIdentifier;
				}
				// The disabled box is stored in ViewData under its Id.
				ViewData["nbxDisabledBox"] = _nbxDisabledBox;
			}
		}

		/// <summary>
		/// Builds the empty validation cell for the disabled row. It reads the row field for its
		/// parent, so the row must already be assigned.
		/// </summary>
		public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledRowValidationElement()
		{
			if(_frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdValidation == null)
			{
				this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdValidation = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trDisabledRow_tdValidation", 
					CssClass = "Validation", 
					ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow
				};
			}
		}
		#endregion


	}
}
