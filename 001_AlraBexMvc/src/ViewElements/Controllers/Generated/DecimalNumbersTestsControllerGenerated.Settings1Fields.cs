/*
 * Builds, on first use, the first settings row of the main form's settings table as a tree of view
 * elements: the label cells, the "Decimal Digits" and "MinValue" label texts, and the field cells
 * that hold numeric boxes bound to the model's DecimalDigits and MinValue nodes. Each Initialize
 * method creates its element only while its backing field is still null and stores it there, so
 * calling it again does nothing. Each cell method first stores the cell, then initializes its
 * single child and adds that child to the cell, so the child can read the cell as its parent. Each
 * numeric box, once built, posts back to the SettingsUpdated action over Ajax when it changes. It
 * also puts itself into ViewData under its id and gives its model node an identifier when that
 * node is enabled.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MVCConstants;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>
    {
                  
		/// <summary>
		/// Builds the "Decimal Digits : " label for the label cell. ParentElement is read from the
		/// cell field when the label is built, so it stays null if the cell has not been stored
		/// yet.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1LabelLabelElement()
		{
			// The null check makes this method idempotent: a second call keeps the label created
			// by the first call.
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel == null)
			{
				var labelLbl = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel_lblLabel")
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel_lblLabel",
					ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel,
					HelpText = new StringValueWrapper("Decimal Digits : "),
						Title = new StringValueWrapper("Decimal Digits : "),
						Text = new StringValueWrapper("Decimal Digits : ")
					
						
						};
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel = labelLbl;
				// When the text is a format wrapper, the client also needs its parts. This block
				// emits them as a JSON list in the data-sentencevalues attribute, one entry per
				// value.
				if (this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Text is StringFormatValueWrapper)
                {
                    var jsonStringLabelLbl = new List<object>();
                    var static_sentencevalues_labelLbl = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Text as StringFormatValueWrapper;
                    foreach(var sentence in static_sentencevalues_labelLbl.Values)
                    {
                        // Each entry has an empty resourceKey. A value without content becomes an
                        // empty string rather than null, so the list length always matches the
                        // number of values.
                        jsonStringLabelLbl.Add(new { resourceKey = String.Empty, content = sentence.HasValue ? sentence.Value : String.Empty });
                    }
                    this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonStringLabelLbl);
                }
                
			}
		}
		
		 /// <summary>
		 /// Creates the 200-pixel field cell that holds the DecimalDigits numeric box.
		 /// </summary>
		 public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1FieldElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField == null)
			{
				var tablerow = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField",
						Width = new Unit(200,UnitType.Pixel),
                        ParentElement =  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 		
					};
				// The cell is stored before its child is built, and because of the null guard this
				// method runs its body only once per controller instance.
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField = tablerow;
				// A fresh collection is made here only on first creation, so the box cannot be
				// added twice through this method.
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // If the box already exists, its initializer returns at once and the existing
                    // instance is the one added to the cell.
                    InitializeDecimalDigitsElement();
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField.ChildElements.Add(this._nbxDecimalDigits);
				
			
            }
		}
		
	    /// <summary>
	    /// Builds the numeric box for the model's DecimalDigits node. Model itself must be
	    /// non-null, because Value and the bound checks below dereference it directly.
	    /// </summary>
	    public virtual void InitializeDecimalDigitsElement()
		{
			if (_nbxDecimalDigits == null)
			{
				var nbx = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxDecimalDigits"){
							                Controller = this,
							                Id = "nbxDecimalDigits",
							                Name = "nbxDecimalDigits",
							                ValueNode = () => this.Model.DecimalDigits,
							                HelpText = new StringValueWrapper(MVCConstantsGenerated.CommonResources.DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_helpText),
							                Title = new StringValueWrapper(MVCConstantsGenerated.CommonResources.DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_title)
						                };
				this._nbxDecimalDigits = nbx;
				_nbxDecimalDigits.MaskType = NumberDataMask.Decimal;
								 
							          _nbxDecimalDigits.Value = this.Model.DecimalDigits;
                    
				// A lower bound is copied only when the node exists and its MinValue is present
				// and has a value; otherwise the box keeps its own default.
				if(this.Model.DecimalDigits != null && this.Model.DecimalDigits.MinValue != null && this.Model.DecimalDigits.MinValue.HasValue) 
                {
                    _nbxDecimalDigits.MinValue = this.Model.DecimalDigits.MinValue;
                }
                // The upper bound comes from the model when it is set. In every other case,
                // including a null DecimalDigits node, it falls back to 18. For example, a node
                // with MaxValue unset gives the box a maximum of 18.
                if(this.Model.DecimalDigits != null && this.Model.DecimalDigits.MaxValue != null && this.Model.DecimalDigits.MaxValue.HasValue) 
                {
                    _nbxDecimalDigits.MaxValue = this.Model.DecimalDigits.MaxValue;
                }
                else
                {
                    _nbxDecimalDigits.MaxValue = new IntValueWrapper(18);
                }
            
				 
    					          		 
					// Negative values are always disallowed for this box, whatever bounds the
					// model supplies.
					_nbxDecimalDigits.AllowNegativeValues = new BooleanValueWrapper(false); 
                    
				// Any change posts back to SettingsUpdated on this controller's area and
				// controller over Ajax. The form is submitted and blocked while the request runs.
				nbx.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true
                });
                    // The identifier is attached only to an enabled, non-null node; a disabled
                    // node keeps whatever NodeId it already had.
                    if(!ReferenceEquals(this.Model.DecimalDigits, null) && this.Model.DecimalDigits.IsEnabled)
                    {
                        var modelNodeIdentifier_nbxDecimalDigits = new MVCViewElementNodeIdentifier(this.Model.DecimalDigits);
                        // The identifier's name matches the box's Id and Name, which ties the
                        // model node to this control.
                        modelNodeIdentifier_nbxDecimalDigits.Name = "nbxDecimalDigits";
                        this.Model.DecimalDigits.NodeId = modelNodeIdentifier_nbxDecimalDigits;
                    }
                            
				// The view can fetch the box by this key, which is the same string as the box's
				// Id.
				this.ViewData["nbxDecimalDigits"] = _nbxDecimalDigits;
                // Passes the box along with the same SettingsUpdated action key that its change
                // trigger targets.
                this.GetServiceActionConfiguration(new string[]{"DecimalNumbersTests.SettingsUpdated"}, _nbxDecimalDigits);
			}
		}
		
	    /// <summary>
	    /// Creates the 100-pixel label cell for the MinValue caption. The cell is stored before the
	    /// label is built, so the label's ParentElement points at this cell.
	    /// </summary>
	    public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label2Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2 == null)
			{
				var tablerow = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2",
						Width = new Unit(100,UnitType.Pixel),
                        ParentElement =  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 		
					};
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2 = tablerow;
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormSettingsAreaSettingsAreaSettings1Label2LabelElement();
				// Adds whichever label instance the guarded initializer holds, either the one just
				// built or one built earlier.
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel);
				
			
            }
		}
		
	    /// <summary>
	    /// Builds the "MinValue : " label. It follows the same pattern as the first label: a
	    /// guarded create, then the optional sentence-values attribute.
	    /// </summary>
	    public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label2LabelElement()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel == null)
			{
				var labelLbl = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2_lblLabel")
				{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2_lblLabel",
					ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2,
					HelpText = new StringValueWrapper("MinValue : "),
						Title = new StringValueWrapper("MinValue : "),
						Text = new StringValueWrapper("MinValue : ")
					
						
						};
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel = labelLbl;
				if (this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Text is StringFormatValueWrapper)
                {
                    var jsonStringLabelLbl = new List<object>();
                    var static_sentencevalues_labelLbl = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Text as StringFormatValueWrapper;
                    foreach(var sentence in static_sentencevalues_labelLbl.Values)
                    {
                        // An absent value becomes an empty content string, as in the first label.
                        jsonStringLabelLbl.Add(new { resourceKey = String.Empty, content = sentence.HasValue ? sentence.Value : String.Empty });
                    }
                    this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonStringLabelLbl);
                }
                
			}
		}
		
		 /// <summary>
		 /// Creates the 200-pixel field cell for the MinValue numeric box, using the same
		 /// store-then-add order as the first field cell.
		 /// </summary>
		 public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Field2Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2 == null)
			{
				var tablerow = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField2",
						Width = new Unit(200,UnitType.Pixel),
                        ParentElement =  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 		
					};
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2 = tablerow;
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMinValueElement();
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2.ChildElements.Add(this._nbxMinValue);
				
			
            }
		}
		
	    /// <summary>
	    /// Builds the numeric box bound to the model's MinValue node. Unlike the DecimalDigits box,
	    /// it uses the Decimal15_3 mask.
	    /// </summary>
	    public virtual void InitializeMinValueElement()
		{
			if (_nbxMinValue == null)
			{
				var nbx = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxMinValue"){
							                Controller = this,
							                Id = "nbxMinValue",
							                Name = "nbxMinValue",
							                ValueNode = () => this.Model.MinValue,
							                HelpText = new StringValueWrapper(MVCConstantsGenerated.CommonResources.DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_helpText),
							                Title = new StringValueWrapper(MVCConstantsGenerated.CommonResources.DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_title)
						                };
				this._nbxMinValue = nbx;
				_nbxMinValue.MaskType = NumberDataMask.Decimal15_3;
								 
							          _nbxMinValue.Value = this.Model.MinValue;
                    
				// Bounds are copied from the node only when the node and the bound both exist and
				// have a value.
				if(this.Model.MinValue != null && this.Model.MinValue.MinValue != null && this.Model.MinValue.MinValue.HasValue) 
                {
                    _nbxMinValue.MinValue = this.Model.MinValue.MinValue;
                }
                // There is no else branch here, so without a model maximum the box keeps its own
                // default rather than 18. Negative values are not switched off for this box.
                if(this.Model.MinValue != null && this.Model.MinValue.MaxValue != null && this.Model.MinValue.MaxValue.HasValue) 
                {
                    _nbxMinValue.MaxValue = this.Model.MinValue.MaxValue;
                }
            
				
                    // This box changes trigger the same SettingsUpdated Ajax postback as the
                    // DecimalDigits box, so either edit refreshes the settings.
                    nbx.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true
                });
                    // The NodeId is set only when the node is non-null and enabled, as for
                    // DecimalDigits.
                    if(!ReferenceEquals(this.Model.MinValue, null) && this.Model.MinValue.IsEnabled)
                    {
                        var modelNodeIdentifier_nbxMinValue = new MVCViewElementNodeIdentifier(this.Model.MinValue);
                        modelNodeIdentifier_nbxMinValue.Name = "nbxMinValue";
                        this.Model.MinValue.NodeId = modelNodeIdentifier_nbxMinValue;
                    }
                            
				// Stored in ViewData under its Id so the view can find it, and registered for the
				// SettingsUpdated action.
				this.ViewData["nbxMinValue"] = _nbxMinValue;
                this.GetServiceActionConfiguration(new string[]{"DecimalNumbersTests.SettingsUpdated"}, _nbxMinValue);
			}
		}
		
	    /// <summary>
	    /// Creates the 100-pixel third label cell of the row. It stores the cell, then builds its
	    /// label, then adds that label as the only child, in the same order as the second label
	    /// cell.
	    /// </summary>
	    public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label3Element()
		{
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3 == null)
			{
				var tablerow = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3",
						Width = new Unit(100,UnitType.Pixel),
                        ParentElement =  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 		
					};
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3 = tablerow;
				// The collection is created only on the first call, so the label is added to the
				// cell exactly once.
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormSettingsAreaSettingsAreaSettings1Label3LabelElement();
				this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel);
				
			
            }
		}

    }
}
