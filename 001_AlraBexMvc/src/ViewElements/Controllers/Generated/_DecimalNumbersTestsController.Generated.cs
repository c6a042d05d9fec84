/*
 * Builds part of a settings form's element tree: table rows and cells, captions, a numeric box
 * bound to Model.MaxValue and a text box bound to Model.Placeholder. Each Initialize method builds
 * its element only while its backing field is null, so a repeated call changes nothing. A
 * container is assigned to its field first, then calls its child initializers and adds their
 * results in order, which fixes the child order. A child reads its parent's field for
 * ParentElement when it is created, so calling a child initializer before its parent's leaves that
 * link as whatever the field held then.
 */
using AlraBex.Mvc.ViewElements.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Linq.Expressions;
using AlraBex.Services.Contracts;

using System.Web.UI;
using System.Web.UI.WebControls;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>
    {				
		#region "MaxValue"

        /// <summary>
        /// Builds the caption for the MaxValue row; Text, Title and HelpText all point at one
        /// wrapper object, so all three show the same string.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label3LabelElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel == null)
            {
                var label = new StringValueWrapper("MaxValue : ");

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3_lblLabel",
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3,
                    HelpText = label,
                    Title = label,
                    Text = label as IValueWrapper<string>,
                };

                // The block runs only when Text holds a StringFormatValueWrapper, whose Values
                // each become an object with an empty K and a V. A value wrapper without a value
                // contributes an empty V, so values "3" and unset give two pairs with V "3" and V
                // "". That list is serialized into the data-sentencevalues attribute.
                if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatedWrapper = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValueWrapper in formatedWrapper.Values)
                    { 
                        values.Add(new { K = string.Empty,
                                             V = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                    } 

                    _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the 200px field cell of the MaxValue row; the cell is stored in its field before
        /// the numeric box is built, so the box can link back to it.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Field3Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField3",
                    Width = new Unit("200px"),
				    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
                };

                // The collection must exist before the Add, and the Add reads _nbxMaxValue only
                // after InitializeMaxValueElement has filled it; swapping those two calls would
                // add whatever the field held before.
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMaxValueElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3.ChildElements.Add(_nbxMaxValue);

            }
            
        }
        #region "MaxValue"

        /// <summary>
        /// Builds the numeric input bound to Model.MaxValue, copies any bounds from the model node,
        /// and wires a change postback. It also links the node back to this element and publishes
        /// the element in ViewData.
        /// </summary>
        public virtual void InitializeMaxValueElement()
        {
            if(_nbxMaxValue == null)
            {
                // An empty wrapper, so the box shows no title or help text of its own.
                var label = new StringValueWrapper("");

                _nbxMaxValue = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxMaxValue")
                {
                    Controller = this,
                    Id = "nbxMaxValue",
                    Name = "nbxMaxValue",
                    ValueNode = () => Model.MaxValue,
                    HelpText = label,
                    Title = label,
                };

                _nbxMaxValue.MaskType = NumberDataMask.DecimalWith28PrecisionAnd4Scale;
                // ValueNode is a lambda that reads Model.MaxValue each time it runs and so follows
                // a replaced Model, while Value keeps the node reference taken at this moment.
                _nbxMaxValue.Value = Model.MaxValue;
                // A bound is copied only when the node exists, the bound wrapper exists and it has
                // a value; an unset MinValue leaves the box's own MinValue as it was.
                if (Model.MaxValue != null && Model.MaxValue.MinValue != null && Model.MaxValue.MinValue.HasValue)
                {
                    _nbxMaxValue.MinValue = Model.MaxValue.MinValue;               
                }
                if (Model.MaxValue != null && Model.MaxValue.MaxValue != null && Model.MaxValue.MaxValue.HasValue)
                {
                    _nbxMaxValue.MaxValue = Model.MaxValue.MaxValue;               
                }

                // Any change posts the form by Ajax to this controller's SettingsUpdated action,
                // and the form stays blocked while that request runs.
                _nbxMaxValue.OnChange.Add(new MVCViewElementPostBackTrigger
                { 
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true,
                });
            
                // ReferenceEquals bypasses any overloaded equality operator on the node type. A
                // missing or disabled node gets no NodeId, so it stays unlinked from this element.
                if(!ReferenceEquals(Model.MaxValue, null) && Model.MaxValue.IsEnabled)
                {
                    var maxValueIdentifier = new MVCViewElementNodeIdentifier(Model.MaxValue);
                    maxValueIdentifier.Name = "nbxMaxValue";
                    Model.MaxValue.NodeId = maxValueIdentifier;
                }

                // Stored under the same string as the element's Id and Name, so views can fetch it
                // by that key.
                ViewData["nbxMaxValue"] = _nbxMaxValue;
                // The action is named with its class prefix, giving
                // "DecimalNumbersTestsControllerGenerated.SettingsUpdated", the same action the
                // change trigger calls.
                GetServiceActionConfiguration(new[] {
					nameof(DecimalNumbersTestsControllerGenerated) + "." + "SettingsUpdated"
				}, _nbxMaxValue);
            }
        }            

        #endregion
            
                
                
                
        #endregion
		#region "Placeholder"

        /// <summary>
        /// Builds the Placeholder row with four cells in this order: label, field, second label,
        /// second field. Each cell initializer runs right before its Add, so the row is already in
        /// its field when the cells read it as their parent.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2",
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsArea,
                };

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSettingsAreaSettingsAreaSettings2LabelElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel);
                InitializeMainFormSettingsAreaSettingsAreaSettings2FieldElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField);
                InitializeMainFormSettingsAreaSettingsAreaSettings2Label2Element();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2);
                InitializeMainFormSettingsAreaSettingsAreaSettings2Field2Element();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2);

            }
            
        }

        /// <summary>
        /// Builds the 100px label cell of the Placeholder row and puts the caption inside it.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2LabelElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel",
                    Width = new Unit("100px"),
				    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2,
                };

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSettingsAreaSettingsAreaSettings2LabelLabelElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel);

            }
            
        }

        /// <summary>
        /// Builds the Placeholder caption the same way as the MaxValue caption, with one wrapper
        /// shared by Text, Title and HelpText.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2LabelLabelElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel == null)
            {
                var label = new StringValueWrapper("Placeholder : ");

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel_lblLabel",
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel,
                    HelpText = label,
                    Title = label,
                    Text = label as IValueWrapper<string>,
                };

                // The sentence values go into data-sentencevalues only for a
                // StringFormatValueWrapper text, each with an empty K and an empty V where a value
                // is unset.
                if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatedWrapper = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValueWrapper in formatedWrapper.Values)
                    { 
                        values.Add(new { K = string.Empty,
                                             V = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                    } 

                    _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the 200px field cell of the Placeholder row, which holds the text box.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2FieldElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdField",
                    Width = new Unit("200px"),
				    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2,
                };

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePlaceholderValueElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField.ChildElements.Add(_txtPlaceholderValue);

            }
            
        }
        #region "Placeholder"

        /// <summary>
        /// Builds the text input bound to Model.Placeholder; unlike the numeric box it sets no mask
        /// and no bounds, but it uses the same change trigger, node link and ViewData entry.
        /// </summary>
        public virtual void InitializePlaceholderValueElement()
        {
            if(_txtPlaceholderValue == null)
            {
                var label = new StringValueWrapper("");

                _txtPlaceholderValue = new MVCViewTextBox("AlraBex.ViewElements.DecimalNumbersTests.txtPlaceholderValue")
                {
                    Controller = this,
                    Id = "txtPlaceholderValue",
                    Name = "txtPlaceholderValue",
                    ValueNode = () => Model.Placeholder,
                    HelpText = label,
                    Title = label,
                };

                // A snapshot of the node reference; ValueNode still reads Model.Placeholder afresh
                // each time it runs.
                _txtPlaceholderValue.Value = Model.Placeholder;
                // Same Ajax postback to SettingsUpdated as the numeric box, so a change to either
                // input runs one action.
                _txtPlaceholderValue.OnChange.Add(new MVCViewElementPostBackTrigger
                { 
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true,
                });
            
                // Only an existing, enabled node gets a NodeId named after this text box.
                if(!ReferenceEquals(Model.Placeholder, null) && Model.Placeholder.IsEnabled)
                {
                    var placeholderIdentifier = new MVCViewElementNodeIdentifier(Model.Placeholder);
                    placeholderIdentifier.Name = "txtPlaceholderValue";
                    Model.Placeholder.NodeId = placeholderIdentifier;
                }

                // Stored under the element's own Id so views can fetch it by that key.
                ViewData["txtPlaceholderValue"] = _txtPlaceholderValue;
                GetServiceActionConfiguration(new[] {
					nameof(DecimalNumbersTestsControllerGenerated) + "." + "SettingsUpdated"
				}, _txtPlaceholderValue);
            }
        }            

        #endregion
            
        /// <summary>
        /// Builds the second 100px label cell of the Placeholder row; it holds the portal label,
        /// which is built before being added.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Label2Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2",
                    Width = new Unit("100px"),
				    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2,
                };

                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSettingsAreaSettingsAreaSettings2Label2PortalLabelElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel);

            }
            
        }
                
                
				
		#endregion
    }

}
