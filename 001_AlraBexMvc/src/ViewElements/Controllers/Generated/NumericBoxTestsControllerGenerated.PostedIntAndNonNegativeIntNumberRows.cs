/*
 * Builds, once per controller instance, the view elements for part of an integer-numbers table on
 * the NumericBoxTests page. It covers the disabled box that shows the posted integer and its
 * validation cell, the full non-negative integer row with its label, field and validation cells,
 * and the label cell of the posted non-negative row. Every Initialize method checks its own
 * backing field and does nothing if the field is already set, so a parent can call a child's
 * initializer without creating duplicates. A row stores itself in its field before it runs its
 * cell initializers, because each cell reads that field as its ParentElement. Numeric boxes bind
 * to model nodes, copy min and max bounds when present, write a node identifier back onto enabled
 * nodes, and are published in ViewData under their Id.
 */
using System.Collections.Generic;
using System.Web;
using NextWay.Services.Community.Contracts;

using System.Security.Principal;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

using AlraBex;
using AlraBex.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Class NumericBoxTestsControllerGenerated.
    /// Implements the <see cref="AlraBex.Mvc.ViewElements.Controllers.AlraBexControllerBase" />
    /// </summary>
    /// <seealso cref="AlraBex.Mvc.ViewElements.Controllers.AlraBexControllerBase" />
    public abstract partial class NumericBoxTestsControllerGenerated
                        : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel>
    {
        /// <summary>
        /// Initializes the <see cref="MvcViewNumericBox"/> view element - "nbxIntegerNumericBoxPostedValue".
        /// </summary>
        public virtual void InitializeIntegerNumericBoxPostedValueElement()
        {
            // Lazy guard: once the field is set, later calls leave the existing box, its ViewData
            // entry and the model node's NodeId as they are.
            if (this._nbxIntegerNumericBoxPostedValue == null)
            {
                // A single wrapper with an empty string is given to both HelpText and Title, so
                // both properties refer to the same object and start blank.
                StringValueWrapper tips = new StringValueWrapper("");
                
                // The constructor string is a dotted key ending in the element Id, and Id and Name
                // share that same text. ValueNode is a lambda, so the model property is read each
                // time the lambda runs, not at construction. IsEnabled false marks this
                // posted-value box as not enabled; the non-negative box further down leaves
                // IsEnabled unset.
                MvcViewNumericBox numericBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxIntegerNumericBoxPostedValue")
                                                                              {
                                                                                  Controller = this,
                                                                                  Id = (System.String)"nbxIntegerNumericBoxPostedValue",
                                                                                  Name = (System.String)"nbxIntegerNumericBoxPostedValue",
                                                                                  ValueNode = () => this.Model.TestPostedIntegerNumber,
                                                                                  IsEnabled = false
                                                                                                    ,
                                                                                  HelpText = tips
                                                                                                    ,
                                                                                  Title = tips
                                                                                                    ,
                                                                              };
                // The new box is stored in the field first, and the remaining setup then goes
                // through that cached instance.
                this._nbxIntegerNumericBoxPostedValue = numericBox;
                // Integer mask, the same setting used for the non-negative box below.
                this._nbxIntegerNumericBoxPostedValue.MaskType = (Fenlalio.CommonLibrary.Common.NumberDataMask)NumberDataMask.Integer
                                                                    ;
                // The model node can be null here. Each later access to it is guarded, so a null
                // node leaves the box with no bounds and no NodeId.
                this._nbxIntegerNumericBoxPostedValue.Value = this.Model.TestPostedIntegerNumber;
                // The lower bound is copied only when the node exists and MinValue holds a value.
                // For example, MinValue 0 sets the box's MinValue to 0, while an empty MinValue
                // leaves the box's own setting untouched.
                if ((this.Model.TestPostedIntegerNumber != null) && (this.Model.TestPostedIntegerNumber.MinValue != null) && this.Model.TestPostedIntegerNumber.MinValue.HasValue)
                {
                    this._nbxIntegerNumericBoxPostedValue.MinValue = this.Model.TestPostedIntegerNumber.MinValue;
                }

                // Same rule for the upper bound. With both bounds empty, no explicit range is
                // applied to the box.
                if ((this.Model.TestPostedIntegerNumber != null) && (this.Model.TestPostedIntegerNumber.MaxValue != null) && this.Model.TestPostedIntegerNumber.MaxValue.HasValue)
                {
                    this._nbxIntegerNumericBoxPostedValue.MaxValue = this.Model.TestPostedIntegerNumber.MaxValue;
                }

                // Only an enabled node receives a NodeId, and a disabled node keeps whatever
                // NodeId it already had. ReferenceEquals tests for null without calling any
                // overloaded == operator on the node type.
                if (!object.ReferenceEquals(this.Model.TestPostedIntegerNumber, null) && this.Model.TestPostedIntegerNumber.IsEnabled)
                {
                    // The identifier wraps the model node and carries this element's name. It is
                    // then assigned back to the node, which links the node to the box by name.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.TestPostedIntegerNumber);
                    nodeIdentifier.Name = (System.String)"nbxIntegerNumericBoxPostedValue";
                    this.Model.TestPostedIntegerNumber.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeIdentifier;
                }
					
                 
                // The ViewData key equals the element Id, and the stored object is the same
                // instance held in the field.
                this.ViewData["nbxIntegerNumericBoxPostedValue"] = this._nbxIntegerNumericBoxPostedValue;

            }
			
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdValidation".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberValidationElement()
        {
            // Lazy guard: the validation cell is created only on the first call.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdValidation == null)
            {
                
                // The parent is read from the posted-integer row field at this moment, so if that
                // row has not been assigned yet, ParentElement is null. This method leaves
                // ChildElements unset, unlike the label and field cells.
                MVCViewTableCell cell = new MVCViewTableCell(null)
                                              {
                                                  Controller = this,
                                                  Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedIntNumber_tdValidation",
                                                  CssClass = (System.String)"Validation",
                                                  ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber,
                                              };
                // The cell is kept in its field only and is not put into ViewData, unlike the
                // numeric boxes and labels.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdValidation = cell;
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberElement()
        {
            // Lazy guard: the row and its three cells are built together on the first call only.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber == null)
            {
                
                // ParentElement takes whatever the table field holds now; if the table has not
                // been assigned yet, the row gets null as its parent.
                MVCViewTableRow row = new MVCViewTableRow(null)
                                             {
                                                 Controller = this,
                                                 Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber",
                                                 ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbers,
                                             };
                // This assignment must come before the cell initializers, because each one reads
                // this field as its ParentElement. Running them first would leave every cell with
                // a null parent.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber = row;
                // A new empty collection, which the steps below fill in a fixed column order:
                // label, field, validation.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add so that the cell field is set when it is
                // added. Because of the initializers' own guards, a cell built earlier is reused,
                // not rebuilt.
                this.InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberLabelElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel);
                this.InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberFieldElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField);
                this.InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberValidationElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdValidation);
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdLabel".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberLabelElement()
        {
            // Lazy guard: the label cell and its label are created only once.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel == null)
            {
                
                // ParentElement comes from the non-negative row field, which the row method sets
                // before calling this method.
                MVCViewTableCell cell = new MVCViewTableCell(null)
                                              {
                                                  Controller = this,
                                                  Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdLabel",
                                                  CssClass = (System.String)"Label",
                                                  ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber,
                                              };
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel = cell;
                // The child collection is created before the label is added to it.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built before the Add below; if it already exists, its guard returns
                // without changing it.
                this.InitializeNonNegativeIntegerNumericBoxLabelElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel.ChildElements.Add(this._lblNonNegativeIntegerNumericBoxLabel);
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewLabel"/> view element - "lblNonNegativeIntegerNumericBoxLabel".
        /// </summary>
        public virtual void InitializeNonNegativeIntegerNumericBoxLabelElement()
        {
            // Lazy guard: the label, its ViewData entry and any sentence-values attribute are set
            // up once.
            if (this._lblNonNegativeIntegerNumericBoxLabel == null)
            {
                // One wrapper holding the visible caption is shared by HelpText, Title and Text,
                // so all three show the same text.
                StringValueWrapper tips = new StringValueWrapper("Non-Negative Int Number : ");
                
                // The constructor key follows the same dotted pattern as the numeric boxes and
                // ends in this label's Id.
                MVCViewLabel label = new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblNonNegativeIntegerNumericBoxLabel")
                                                                     {
                                                                         Controller = this,
                                                                         Id = (System.String)"lblNonNegativeIntegerNumericBoxLabel",
                                                                         HelpText = tips
                                                                                          ,
                                                                         Title = tips
                                                                                          ,
                                                                         Text = tips
                                                                                          ,
                                                                     };
                this._lblNonNegativeIntegerNumericBoxLabel = label;
                // The data-sentencevalues attribute is added only when Text is a
                // StringFormatValueWrapper; in every other case the label gets no such attribute.
                if (this._lblNonNegativeIntegerNumericBoxLabel.Text is StringFormatValueWrapper)
                {
                    // Holds one entry per format value, in the order the wrapper lists them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblNonNegativeIntegerNumericBoxLabel.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<System.String> valueWrapper in formatWrapper.Values)
                    {
                        // Each entry has an empty NativeString. TranslatedString is the wrapper's
                        // value, or an empty string when HasValue, read through the non-generic
                        // IValueWrapper, is false. For example, a set value "5" followed by an
                        // unset one gives
                        // [{NativeString:"",TranslatedString:"5"},{NativeString:"",TranslatedString:""}].
                        sentenceValues.Add(new { NativeString = "",TranslatedString = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
	
                    // The list is serialized by JsonHelper into an attribute string and stored
                    // under the data-sentencevalues key.
                    this._lblNonNegativeIntegerNumericBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    
                }
                // The label is published in ViewData under its Id, the same instance that is kept
                // in the field.
                this.ViewData["lblNonNegativeIntegerNumericBoxLabel"] = this._lblNonNegativeIntegerNumericBoxLabel;

            }
			
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdField".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberFieldElement()
        {
            // Lazy guard: the field cell and its numeric box are created only once.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField == null)
            {
                
                // The parent is the non-negative row, which is already stored by the time the row
                // method calls this method.
                MVCViewTableCell cell = new MVCViewTableCell(null)
                                              {
                                                  Controller = this,
                                                  Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdField",
                                                  CssClass = (System.String)"Field",
                                                  ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber,
                                              };
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField = cell;
                // The child collection is created before the box is added to it.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box is initialized before the Add below; if it already exists, its guard
                // leaves it unchanged.
                this.InitializeNonNegativeIntegerNumericBoxElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField.ChildElements.Add(this._nbxNonNegativeIntegerNumericBox);
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MvcViewNumericBox"/> view element - "nbxNonNegativeIntegerNumericBox".
        /// </summary>
        public virtual void InitializeNonNegativeIntegerNumericBoxElement()
        {
            // Lazy guard: the box, its bounds, the node's NodeId and the ViewData entry are set on
            // the first call only.
            if (this._nbxNonNegativeIntegerNumericBox == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper tips = new StringValueWrapper("");
                
                // Unlike the posted-value box, IsEnabled is not set here, so it keeps the type's
                // default. ValueNode reads TestNonNegativeIntegerNumber each time the lambda runs.
                MvcViewNumericBox numericBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxNonNegativeIntegerNumericBox")
                                                                           {
                                                                               Controller = this,
                                                                               Id = (System.String)"nbxNonNegativeIntegerNumericBox",
                                                                               Name = (System.String)"nbxNonNegativeIntegerNumericBox",
                                                                               ValueNode = () => this.Model.TestNonNegativeIntegerNumber,
                                                                               HelpText = tips
                                                                                                 ,
                                                                               Title = tips
                                                                                                 ,
                                                                           };
                this._nbxNonNegativeIntegerNumericBox = numericBox;
                // Integer mask, matching the posted-value box.
                this._nbxNonNegativeIntegerNumericBox.MaskType = (Fenlalio.CommonLibrary.Common.NumberDataMask)NumberDataMask.Integer
                                                                    ;
                // The model node can be null; the guarded steps below then set no bounds and no
                // NodeId.
                this._nbxNonNegativeIntegerNumericBox.Value = this.Model.TestNonNegativeIntegerNumber;
                // The lower bound is copied only when present. A node with MinValue 0 gives the
                // box MinValue 0, which is the bound a non-negative field would carry.
                if ((this.Model.TestNonNegativeIntegerNumber != null) && (this.Model.TestNonNegativeIntegerNumber.MinValue != null) && this.Model.TestNonNegativeIntegerNumber.MinValue.HasValue)
                {
                    this._nbxNonNegativeIntegerNumericBox.MinValue = this.Model.TestNonNegativeIntegerNumber.MinValue;
                }

                // The upper bound follows the same rule; an empty MaxValue leaves the box
                // unbounded from above by this code.
                if ((this.Model.TestNonNegativeIntegerNumber != null) && (this.Model.TestNonNegativeIntegerNumber.MaxValue != null) && this.Model.TestNonNegativeIntegerNumber.MaxValue.HasValue)
                {
                    this._nbxNonNegativeIntegerNumericBox.MaxValue = this.Model.TestNonNegativeIntegerNumber.MaxValue;
                }

                // Only an enabled node receives an identifier carrying this box's name; a disabled
                // node keeps its existing NodeId.
                if (!object.ReferenceEquals(this.Model.TestNonNegativeIntegerNumber, null) && this.Model.TestNonNegativeIntegerNumber.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.TestNonNegativeIntegerNumber);
                    nodeIdentifier.Name = (System.String)"nbxNonNegativeIntegerNumericBox";
                    this.Model.TestNonNegativeIntegerNumber.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeIdentifier;
                }
					
                 
                // Published under its Id so that a view can read it from ViewData by name.
                this.ViewData["nbxNonNegativeIntegerNumericBox"] = this._nbxNonNegativeIntegerNumericBox;

            }
			
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdValidation".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberValidationElement()
        {
            // Lazy guard: the validation cell is created only on the first call.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdValidation == null)
            {
                
                // Parent is the non-negative row field. No child elements are created, so this
                // cell has no ChildElements from this method.
                MVCViewTableCell cell = new MVCViewTableCell(null)
                                              {
                                                  Controller = this,
                                                  Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trNonNegativeIntNumber_tdValidation",
                                                  CssClass = (System.String)"Validation",
                                                  ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber,
                                              };
                // Stored in its field only and not placed in ViewData, the same as the other table
                // cells.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdValidation = cell;
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberElement()
        {
            // Lazy guard: the posted non-negative row and its three cells are built together once.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber == null)
            {
                
                // ParentElement is read from the table field now and is null if the table has not
                // been assigned yet.
                MVCViewTableRow row = new MVCViewTableRow(null)
                                             {
                                                 Controller = this,
                                                 Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber",
                                                 ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbers,
                                             };
                // Stored before its cell initializers run, because they read this field as their
                // ParentElement.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber = row;
                // A new empty collection, filled below in the order label, field, validation,
                // which fixes the column order.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before the matching Add, so the cell field is already
                // set when it is added.
                this.InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberLabelElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel);
                this.InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberFieldElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField);
                this.InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberValidationElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber.Cells.Add(this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation);
                 
            }
            
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> view element - "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber_tdLabel".
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberLabelElement()
        {
            // Lazy guard: the label cell and its child label are created only once.
            if (this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel == null)
            {
                
                // The parent is the posted non-negative row, stored by its row method before this
                // method runs.
                MVCViewTableCell cell = new MVCViewTableCell(null)
                                              {
                                                  Controller = this,
                                                  Id = (System.String)"frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber_tdLabel",
                                                  CssClass = (System.String)"Label",
                                                  ParentElement = this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber,
                                              };
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel = cell;
                // The child collection is created before the label is added to it.
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills the label field; it runs before the Add so that the field is set when the
                // label is added to the cell.
                this.InitializeNonNegativeIntegerNumericBoxPostedValueLabelElement();
                this._frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel.ChildElements.Add(this._lblNonNegativeIntegerNumericBoxPostedValueLabel);
                 
            }
            
        }

    }
}
