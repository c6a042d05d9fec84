/*
 * Lazily builds the view elements for the date and date-time rows of the main form's
 * posted-elements table. Each row has a label, an editable input box and a disabled box that shows
 * the value the model posted back. Every Initialize method creates its element only while the
 * backing field is null, sets Controller, Id and ParentElement, and stores the result in ViewData
 * under its Id so the view can fetch it. Cell initializers call their element initializer first
 * and then add the finished element to the cell's ChildElements. The date-time row initializer
 * drives its three cells the same way. The posted boxes read Model directly, so Model must be
 * non-null before they are initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlraBex.Mvc.ActionsTests.Models;

using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlraBex.Mvc.ActionsTests.Controllers;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    #region ActionsTestsControllerGenerated
    
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {
        #region Views elements initializers
        #region Main view
        #region Element actgInfoMessage
        #region Element lblDateValueLabel

            /// <summary>
            /// Builds the "Date Value" label once per controller instance. HelpText, Title and Text
            /// all share the same wrapper instance, so a change through one of them shows in all
            /// three.
            /// </summary>
            public virtual void InitializeDateValueLabelElement()
            {
                // The null guard turns repeated calls into no-ops. Cell initializers can therefore
                // call this freely and always get back the one shared instance.
                if (_lblDateValueLabel == null)
                {
                    var text = new StringValueWrapper("Date Value");
                    _lblDateValueLabel = (new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblDateValueLabel")
                    {
                        Controller = this,
                        Id = "lblDateValueLabel",
                        
                        
                            HelpText = text,
                        
                            Title = text,
                        
                        
                        Text = text,
                        
                        
                        
                        });
                    
                    // Placeholder values are exported only when the label text is a
                    // StringFormatValueWrapper. For example, values "a" and one unset value become
                    // two entries, one with Value "a" and one with Value "", each with an empty
                    // Name.
                    if (_lblDateValueLabel.Text is StringFormatValueWrapper lblDateValueLabelWrapper)
                    {
                        List<object> sentencevalues = new List<object>();
                        foreach (IValueWrapper<string> value in lblDateValueLabelWrapper.Values)
                        {
                            sentencevalues.Add(new
                            {
                                Name = "",
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        // The list is serialized into the data-sentencevalues HTML attribute on
                        // the label, so the values travel with the rendered markup.
                        this._lblDateValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }

                    // The ViewData key matches the element Id, and the view looks the label up by
                    // that key.
                    ViewData["lblDateValueLabel"] = _lblDateValueLabel;
                }
            }
            #endregion
        #region Element fdsPostElementsFieldSet
        #region Element tblMainForm
        #region Element trDateValueRow
        #region Element tdField
        #region Element dtbDateValue

            /// <summary>
            /// Creates the "Field" cell of the date row. ParentElement copies the row field as it
            /// is at this moment, so if the row has not been created yet, the cell's parent stays
            /// null.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateValueRowFieldElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateValueRow_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    
                    
                    	// The element is initialized before Add so that a non-null box is added.
                    	// If the box already exists, the guard returns early and the existing
                    	// instance is added instead.
                    	InitializeDateValueElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField.ChildElements.Add(_dtbDateValue);
                    
                }
            }

            /// <summary>
            /// Editable date box with empty help and title text. It has no ValueNode or Value
            /// binding here, so its value is not tied to the model by this code.
            /// </summary>
            public virtual void InitializeDateValueElement()
            {
                if (_dtbDateValue == null)
                {
                    var text = new StringValueWrapper(string.Empty);
                    
                    _dtbDateValue = (new MVCViewDateBox("AlraBex.ActionsTests.ActionsTests.dtbDateValue")
                    {
                        Controller = this,
                        Id = "dtbDateValue",
                        Name = "dtbDateValue",
                        
                        HelpText = text,
                        
                        Title = text});
                        
                        
                            
                            
                        
                        // The box is registered under its Id so the view can render it.
                        ViewData["dtbDateValue"] = _dtbDateValue;
                }
            }
            #endregion
        #endregion
        #region Element tdPostedField
        #region Element dtbPostedDateValue

            /// <summary>
            /// Creates the second "Field" cell of the date row, which holds the read-only copy of
            /// the posted date.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateValueRowPostedFieldElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateValueRow_tdPostedField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    
                    
                    	// The posted box must exist before it is added to the cell's children, so
                    	// it is initialized first.
                    	InitializePostedDateValueElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField.ChildElements.Add(_dtbPostedDateValue);
                    
                }
            }

            /// <summary>
            /// Builds a disabled date box that displays Model.PostedDateValue. It is the read-only
            /// counterpart of the editable date box.
            /// </summary>
            public virtual void InitializePostedDateValueElement()
            {
                if (_dtbPostedDateValue == null)
                {
                    var text = new StringValueWrapper(string.Empty);
                    
                    _dtbPostedDateValue = (new MVCViewDateBox("AlraBex.ActionsTests.ActionsTests.dtbPostedDateValue")
                    {
                        Controller = this,
                        Id = "dtbPostedDateValue",
                        Name = "dtbPostedDateValue",
                        
                        ValueNode =   () => 
                            {
                                // The lambda reads Model each time it is invoked, so it follows
                                // later model changes. Value, set below, captures the model value
                                // once when the box is constructed.
                                return Model.PostedDateValue;
                            },
                        
                        IsEnabled = false,
                        
                        HelpText = text,
                        
                        Title = text,
                        
                        Value = Model.PostedDateValue});
                        
                        
                        
                        
                            // A node identifier is attached only when the posted value exists and
                            // is enabled. Otherwise the model node keeps whatever NodeId it had
                            // before.
                            if (Model.PostedDateValue != null && Model.PostedDateValue.IsEnabled)
                            {
                                // The identifier is built from the model node itself and named
                                // with the box Id plus "_txt".
                                var key = new MVCViewElementNodeIdentifier(Model.PostedDateValue)
                                {
                                    Name = "dtbPostedDateValue_txt"
                                };
                                
                                // Writing the key back onto the model node links that node to this
                                // element.
                                Model.PostedDateValue.NodeId = key;
                            }
                        
                        // The box is registered under its Id, the same as every other element
                        // here.
                        ViewData["dtbPostedDateValue"] = _dtbPostedDateValue;
                }
            }
            #endregion
        #endregion
        #region Element trDateTimeValueRow

            /// <summary>
            /// Builds the date-time row once and attaches it to the main form table that exists at
            /// this moment. Its three cells are then created and appended in a fixed order: label,
            /// field, posted field.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateTimeValueRow",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm,
                        Cells = new MVCViewTableCellCollection()
                    };
                    
                    
                    	// The row field is already assigned above, so each cell initializer sees a
                    	// non-null row and uses it as its ParentElement. If the order were
                    	// swapped, the cells would get a null parent.
                    	InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowLabelElement();
                    
                    // Each cell is added right after its own initializer has run, so no null cell
                    // reaches the Cells collection.
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel);
                    
                    	InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowFieldElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField);
                    
                    	InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowPostedFieldElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField);
                    
                }
            }

        #region Element tdLabel
        #region Element lblDateTimeValueLabel

            /// <summary>
            /// Creates the "Label" cell of the date-time row and places the label inside it.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowLabelElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateTimeValueRow_tdLabel",
                        CssClass = "Label",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    
                    
                    	// The label must exist before it is added, so it is initialized first.
                    	InitializeDateTimeValueLabelElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel.ChildElements.Add(_lblDateTimeValueLabel);
                    
                }
            }

            /// <summary>
            /// Builds the "DateTime Value" label the same way as the date label: one shared text
            /// wrapper serves as help text, title and text.
            /// </summary>
            public virtual void InitializeDateTimeValueLabelElement()
            {
                if (_lblDateTimeValueLabel == null)
                {
                    var text = new StringValueWrapper("DateTime Value");
                    _lblDateTimeValueLabel = (new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblDateTimeValueLabel")
                    {
                        Controller = this,
                        Id = "lblDateTimeValueLabel",
                        
                        
                            HelpText = text,
                        
                            Title = text,
                        
                        
                        Text = text,
                        
                        
                        
                        });
                    
                    // As with the date label, sentence values are serialized only when the text is
                    // a format wrapper. An unset value is written as an empty string.
                    if (_lblDateTimeValueLabel.Text is StringFormatValueWrapper lblDateTimeValueLabelWrapper)
                    {
                        List<object> sentencevalues = new List<object>();
                        foreach (IValueWrapper<string> value in lblDateTimeValueLabelWrapper.Values)
                        {
                            sentencevalues.Add(new
                            {
                                Name = "",
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        this._lblDateTimeValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }

                    // The label is registered in ViewData under its Id.
                    ViewData["lblDateTimeValueLabel"] = _lblDateTimeValueLabel;
                }
            }
            #endregion
        #endregion
        #region Element tdField
        #region Element dtmbDateTimeValue

            /// <summary>
            /// Creates the "Field" cell of the date-time row, which holds the editable date-time
            /// box.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowFieldElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateTimeValueRow_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    
                    
                    	// The box is initialized before being added, so the cell never gets a null
                    	// child.
                    	InitializeDateTimeValueElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField.ChildElements.Add(_dtmbDateTimeValue);
                    
                }
            }

            /// <summary>
            /// Editable date-time box with empty help and title text and no model binding in this
            /// code.
            /// </summary>
            public virtual void InitializeDateTimeValueElement()
            {
                if (_dtmbDateTimeValue == null)
                {
                    var text = new StringValueWrapper(string.Empty);
                    
                    _dtmbDateTimeValue = (new MVCViewDateTimeBox("AlraBex.ActionsTests.ActionsTests.dtmbDateTimeValue")
                    {
                        Controller = this,
                        Id = "dtmbDateTimeValue",
                        Name = "dtmbDateTimeValue",
                        
                        HelpText = text,
                        
                        Title = text});
                        
                        
                        
                        
                        			
                        // ValidateWorkingHours is called once, here, with the new box and an empty
                        // second argument. Its result is wrapped and stored, so the flag reflects
                        // the state at initialization and this code does not recompute it.
                        _dtmbDateTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(
                        	this._dtmbDateTimeValue, ""));	
                        	
                            
                            
                        // The box is registered in ViewData once it is fully configured, including
                        // the working-hours flag.
                        ViewData["dtmbDateTimeValue"] = _dtmbDateTimeValue;
                }
            }
            #endregion
        #endregion
        #region Element tdPostedField
        #region Element dtmbPostedDateTimeValue

            /// <summary>
            /// Creates the posted-field cell of the date-time row, which holds the disabled copy of
            /// the posted value.
            /// </summary>
            public virtual void InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowPostedFieldElement()
            {
                if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField == null)
                {
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateTimeValueRow_tdPostedField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    
                    
                    	// The posted box is built first so that a non-null instance is added
                    	// below.
                    	InitializePostedDateTimeValueElement();
                    
                    _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField.ChildElements.Add(_dtmbPostedDateTimeValue);
                    
                }
            }

            /// <summary>
            /// Builds a disabled date-time box that shows Model.PostedDateTimeValue, mirroring the
            /// posted date box.
            /// </summary>
            public virtual void InitializePostedDateTimeValueElement()
            {
                if (_dtmbPostedDateTimeValue == null)
                {
                    var text = new StringValueWrapper(string.Empty);
                    
                    _dtmbPostedDateTimeValue = (new MVCViewDateTimeBox("AlraBex.ActionsTests.ActionsTests.dtmbPostedDateTimeValue")
                    {
                        Controller = this,
                        Id = "dtmbPostedDateTimeValue",
                        Name = "dtmbPostedDateTimeValue",
                        
                        ValueNode =   () => 
                            {
                                // The value is read on every invocation of the lambda, while Value
                                // below is taken once when the box is constructed.
                                return Model.PostedDateTimeValue;
                            },
                        
                        IsEnabled = false,
                        
                        HelpText = text,
                        
                        Title = text,
                        
                        Value = Model.PostedDateTimeValue});
                        
                        
                        
                        
                        
                        			
                        // This call passes "Model_PostedDateTimeValue" as the second argument,
                        // whereas the editable box passes an empty string. The result is again
                        // fixed at initialization.
                        _dtmbPostedDateTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(
                        	this._dtmbPostedDateTimeValue, "Model_PostedDateTimeValue"));
                        	
                        
                            
                            
                            // Only a non-null, enabled posted value receives a node identifier
                            // named with the box Id plus "_txt". That key is written back onto the
                            // model node.
                            if (Model.PostedDateTimeValue != null && Model.PostedDateTimeValue.IsEnabled)
                            {
                                var key = new MVCViewElementNodeIdentifier(Model.PostedDateTimeValue)
                                {
                                    Name = "dtmbPostedDateTimeValue_txt"
                                };
                                
                                Model.PostedDateTimeValue.NodeId = key;
                            }
                        
                        // The box is registered last, after the validation flag and the node key
                        // have been set.
                        ViewData["dtmbPostedDateTimeValue"] = _dtmbPostedDateTimeValue;
                }
            }
            #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
    
    #endregion
}
