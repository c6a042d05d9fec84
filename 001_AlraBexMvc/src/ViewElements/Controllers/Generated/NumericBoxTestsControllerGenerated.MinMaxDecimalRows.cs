/*
 * Builds the view elements for the minimum, maximum and min-max decimal rows of the numeric box
 * form, and puts each label and numeric box into ViewData under its Id. Every Initialize method
 * creates its element only while its backing field is null, so repeated calls return early and
 * reuse the existing instance. A row method stores the row first, then runs its label, field and
 * validation cell methods in that order and adds each cell to the row. A cell method runs its
 * child element's method and adds that child. Numeric boxes take their value and bounds from a
 * model wrapper, with a fixed 13.7 bound used when the model gives none on one side.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Holds part of controller logic for controller NumericBoxTestsControllerGenerated defined on XML with name NumericBoxTests.mda .
    /// </summary>
    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel>
    {
        #region Public methods

        /// <summary>
        /// Initializes view data key : nbxMinValueDecimalBox by mapping it to  model property and XML definition.
        /// </summary>
        /// <remarks>
        /// Map key : nbxMinValueDecimalBox Model: View>trMinDecimalRow
        /// </remarks>
        public virtual void InitializeMinValueDecimalBoxElement()
        {
            // Lazy guard: once the box exists the whole body is skipped, so the bounds, the model
            // NodeId and the ViewData entry are set only on the first call.
            if (_nbxMinValueDecimalBox == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box shows neither.
                var emptyString = new StringValueWrapper(@"");

                var controller = this;

                // ValueNode is a lambda, so it reads Model.MinDecimalValue each time it is
                // invoked, while Value below keeps the wrapper object held at this moment.
                _nbxMinValueDecimalBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxMinValueDecimalBox") { Controller = this, Id = "nbxMinValueDecimalBox", Name = "nbxMinValueDecimalBox", 
						ValueNode = () => Model.MinDecimalValue,
					HelpText = emptyString, 
					Title = emptyString };

                //Mask and value
								_nbxMinValueDecimalBox.MaskType = NumberDataMask.Decimal;
				// The model wrapper may be null, so each following step checks it first. If
				// MinDecimalValue is null, MinValue falls back to 13.7, MaxValue is left unset and
				// the NodeId block is skipped. If the model gives MinValue 5 and no MaxValue, the
				// box gets minimum 5 and no maximum.
				_nbxMinValueDecimalBox.Value = Model.MinDecimalValue; 
				
				//Min value
				if(Model.MinDecimalValue != null && Model.MinDecimalValue.MinValue != null && Model.MinDecimalValue.MinValue.HasValue)
														 _nbxMinValueDecimalBox.MinValue= Model.MinDecimalValue.MinValue;
				else  _nbxMinValueDecimalBox.MinValue= new DecimalValueWrapper(13.7M);

				//Max value
				if(Model.MinDecimalValue != null && Model.MinDecimalValue.MaxValue != null && Model.MinDecimalValue.MaxValue.HasValue)
				_nbxMinValueDecimalBox.MaxValue= Model.MinDecimalValue.MaxValue;
				
				//if model present
				if(!ReferenceEquals(Model.MinDecimalValue, null) && Model.MinDecimalValue.IsEnabled)
				{
					// Runs only for a present, enabled model value. The identifier's name matches
					// the box's Id, Name and ViewData key, so the model value and the box carry
					// the same name.
					var nodeId = new MVCViewElementNodeIdentifier(Model.MinDecimalValue);
					nodeId.Name = "nbxMinValueDecimalBox";
					Model.MinDecimalValue.NodeId = nodeId;
				}

								// The key is the same string as Id and Name, so a view can look up
								// the box by its element id.
								ViewData["nbxMinValueDecimalBox"] = _nbxMinValueDecimalBox ;
			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinDecimalRow_tdValidation by data given in XML definition .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinDecimalRowValidationElement()
        {
            // No child elements are added to this validation cell. Its ParentElement is read from
            // the row field at construction, so it is null if this method runs before the min
            // decimal row has been stored.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdValidation == null)
            {
                var controller = this;
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinDecimalRow_tdValidation", 
				CssClass = "Validation", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow };


			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow by its definition made in XML n=file .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowElement()
        {
            // Lazy guard for the maximum decimal row; its cells are built only on the first call.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow == null)
            {
                var controller = this;
								// The row is assigned to its field before any cell method runs, so
								// each cell picks up this row as its ParentElement. The row's own
								// parent is read from the table field, which is null if the table
								// has not been built yet.
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers };

				// The order of the Add calls fixes the cell order as label, field, validation.
				// Each cell method runs just before its Add so the field being added is already
				// set.
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowLabelElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel);
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowFieldElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField);
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowValidationElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdValidation);
			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdLabel with its definition made in XML definition .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowLabelElement()
        {
            // Lazy guard: a second call does not add the label to a new child collection again.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel == null)
            {
                var controller = this;
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdLabel", 
				CssClass = "Label", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow };

				// The label is created by its own method and then attached, so this cell depends
				// on that method leaving _lblMaxValueDecimalLabel non-null.
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMaxValueDecimalLabelElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel.ChildElements.Add(_lblMaxValueDecimalLabel);
			}
		}

        /// <summary>
        /// Initializes view data key : lblMaxValueDecimalLabel by mapping it to  model property and XML definition.
        /// </summary>
        /// <remarks>
        /// Map key : lblMaxValueDecimalLabel Model: View>trMaxDecimalRow
        /// </remarks>
        public virtual void InitializeMaxValueDecimalLabelElement()
        {
            if (_lblMaxValueDecimalLabel == null)
            {
                // A single wrapper supplies HelpText, Title and Text, so all three show the same
                // caption.
                var contr = new StringValueWrapper(
					@"Maximum value decimal (13.7) : ");

                var controller = this;

                _lblMaxValueDecimalLabel = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblMaxValueDecimalLabel") {
                       Controller = this, Id = "lblMaxValueDecimalLabel",
					   
					HelpText = contr, 
					Title = contr, 
					Text = contr };

				// Runs only when the Text wrapper is a StringFormatValueWrapper. It turns its
				// format values into a list written to the data-sentencevalues attribute.
				if(_lblMaxValueDecimalLabel.Text is StringFormatValueWrapper)
				{
					var vals = new List<object>();
					var cfg = _lblMaxValueDecimalLabel.Text as StringFormatValueWrapper;
					
					// Each value becomes an object with an empty Id and its value, or an empty
					// string when it has none. For values "a" and an unset one, the list holds two
					// objects with values "a" and "".
					foreach( IValueWrapper<String> val in  cfg.Values)
					{vals.Add(new { Id =String.Empty, value = val.HasValue?val.Value:String.Empty});}
					
					_lblMaxValueDecimalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
				}
				
				// Stored under the same key as the label's Id.
				ViewData["lblMaxValueDecimalLabel"] = _lblMaxValueDecimalLabel ;
			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdField with its definition made in XML definition .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowFieldElement()
        {
            // Lazy guard for the field cell, so the numeric box is attached to it only once.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField == null)
            {
                var controller = this;
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdField", 
				CssClass = "Field", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow };

				// The field cell's only child is the maximum decimal box, built by its own method
				// just before it is added.
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMaxValueDecimalBoxElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField.ChildElements.Add(_nbxMaxValueDecimalBox);
			}
		}

        /// <summary>
        /// Initializes view data key : nbxMaxValueDecimalBox by mapping it to  model property and XML definition.
        /// </summary>
        /// <remarks>
        /// Map key : nbxMaxValueDecimalBox Model: View>trMaxDecimalRow
        /// </remarks>
        public virtual void InitializeMaxValueDecimalBoxElement()
        {
            // Lazy guard as for the minimum box: bounds, NodeId and ViewData are set only on the
            // first call.
            if (_nbxMaxValueDecimalBox == null)
            {
                var emptyString = new StringValueWrapper(@"");

                var controller = this;

                _nbxMaxValueDecimalBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxMaxValueDecimalBox") { Controller = this, Id = "nbxMaxValueDecimalBox", Name = "nbxMaxValueDecimalBox", 
						ValueNode = () => Model.MaxDecimalValue,
					HelpText = emptyString, 
					Title = emptyString };

                //Mask and value
								_nbxMaxValueDecimalBox.MaskType = NumberDataMask.Decimal;
				// Mirrors the minimum box with the fallback on the other side. MinValue comes only
				// from the model, and MaxValue falls back to 13.7. If MaxDecimalValue is null, the
				// box has a 13.7 maximum and no minimum.
				_nbxMaxValueDecimalBox.Value = Model.MaxDecimalValue; 
				
				//Min value
				if(Model.MaxDecimalValue != null && Model.MaxDecimalValue.MinValue != null && Model.MaxDecimalValue.MinValue.HasValue)
				_nbxMaxValueDecimalBox.MinValue= Model.MaxDecimalValue.MinValue;

				//Max value
				if(Model.MaxDecimalValue != null && Model.MaxDecimalValue.MaxValue != null && Model.MaxDecimalValue.MaxValue.HasValue)
														 _nbxMaxValueDecimalBox.MaxValue= Model.MaxDecimalValue.MaxValue;
				else  _nbxMaxValueDecimalBox.MaxValue= new DecimalValueWrapper(13.7M);
				
				//if model present
				if(!ReferenceEquals(Model.MaxDecimalValue, null) && Model.MaxDecimalValue.IsEnabled)
				{
					// Created only for a present, enabled model value, and named like the box so
					// the model value and the box match.
					var nodeId = new MVCViewElementNodeIdentifier(Model.MaxDecimalValue);
					nodeId.Name = "nbxMaxValueDecimalBox";
					Model.MaxDecimalValue.NodeId = nodeId;
				}

								// The key is the same as the box's Id and Name.
								ViewData["nbxMaxValueDecimalBox"] = _nbxMaxValueDecimalBox ;
			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdValidation by data given in XML definition .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMaxDecimalRowValidationElement()
        {
            // An empty validation cell whose parent is the maximum decimal row field, read at
            // construction time.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdValidation == null)
            {
                var controller = this;
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMaxDecimalRow_tdValidation", 
				CssClass = "Validation", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow };


			}
		}

        /// <summary>
        /// Initializes control frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinMaxDecimalRow by its definition made in XML n=file .
        /// </summary>
        public virtual void InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowElement()
        {
            // Lazy guard for the min-max decimal row, built like the maximum row.
            if (_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow == null)
            {
                var controller = this;
								// Stored before the cell methods run so the cells can read it as
								// their parent. Its parent is the table field as it stands now.
								_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsMinMaxNumbersArea_tblMinMaxNumbers_trMinMaxDecimalRow", 
				ParentElement = _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers };

				// Cells are added in label, field, validation order, each created by its method
				// just before being added.
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowLabelElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel);
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowFieldElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField);
				InitializeMainFormMinMaxNumbersAreaMinMaxNumbersMinMaxDecimalRowValidationElement();
				_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow.Cells.Add(_frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdValidation);
			}
		}
		#endregion Public methods

    }
}
