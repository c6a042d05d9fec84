/*
 * Builds the view-element tree for the second wizard step of the employee edit screen, plus one
 * validation cell for another header table. Each Initialize method creates its element only when
 * its backing field is still null, links it to the controller and to the parent element's field,
 * then calls the initializers of its children and adds them to its collection. Because children
 * read their parent's field for ParentElement, a parent field must be assigned before its child
 * initializers run. The step ties into the shared step manager, a post-back trigger and
 * resource-driven configuration that can mark the step as skipped in the model.
 */
using AlraBex.Mvc.Vortaltests.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    ///<summary>
    ///This class contains the base configuration of a MVCViewElement which when overridden makes the element extender classes
    ///It should not contain inheritance related configuration of the MVCViewElement overridden properties and values
    ///It should also not contain overriden values of the the properties
    ///</summary>
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel>
    {
        #region Controls initialization methods
        /// <summary>
        /// Creates a validation-styled cell whose parent is the second row of the other header
        /// table; the cell has no children, and this method does not add it to that row's Cells
        /// collection.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2LinkDetailCellElement()
        {
                // The null check makes the call idempotent: repeat calls keep the first instance,
                // so the element tree is not duplicated.
                if (_fdsHeaderP2GenTblHeaderTableTrRow2TdLinkDetailCell == null)
                {
                    _fdsHeaderP2GenTblHeaderTableTrRow2TdLinkDetailCell = new MVCViewTableCell() { Controller = this, Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow2_tdLinkDetailCell", CssClass="Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2, };
                }
        }
           
        /// <summary>
        /// Builds the step element, its content subtree and its label, then registers the step with
        /// the step manager and applies configuration that may mark it as skipped.
        /// </summary>
        public virtual void Initializestep2Element()
        {
                if (_stpstep2 == null)
                {
                    // One empty wrapper instance is shared by HelpText and Title, so both show the
                    // same text.
                    var textWrapper = new StringValueWrapper("");
                    // ParentElement reads the step placeholder field as it stands now; if that
                    // placeholder has not been initialized yet, the step gets a null parent.
                    _stpstep2 = new MVCViewStep("AlraBex.Vortaltests.EmployeeEdit.stpstep2")
                    {
                        Controller = this,
                        Id = "stpstep2",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                        HelpText = textWrapper,
                        Title = textWrapper, IsLocked = false, Printable = true};
                    // Clicking the step posts back through Ajax to StepManagerGoToStep, with the
                    // step id "stpstep2" as the command argument so the action knows which step to
                    // go to.
                    _stpstep2.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper(@"stpstep2"), });
                    // Content is built only for an unlocked step; a locked step keeps no container
                    // child.
                    if (!_stpstep2.IsLocked)
                    {
                        // This must run after _stpstep2 is assigned, because the container takes
                        // _stpstep2 as its parent.
                        Initializestep2ContainerElement();
                        _stpstep2.ChildElements.Add(_stpstep2TblContainer);
                    }
                    {
                        // The label reuses the step's resource key, and its Id and text are its
                        // own.
                        _stpstep2.AssociatedLabel = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.stpstep2"){ Id = "step2Label", Controller = this, Text = new StringValueWrapper(@"Step2"),  };
                    }
                    
                    // The step manager field must already be set here; a null manager throws a
                    // NullReferenceException before the step is registered.
                    _stpmStepManager.AddStep(_stpstep2);
                    if (!_stpstep2.IsLocked)
                    {
                        // The RealStep node list is cleared only for an unlocked step, after
                        // registration.
                        _stpstep2.RealStep.ClearNodes();
                    }
                    // Reads the service action configuration for this step's go-to action; the
                    // disable and invisible flags are checked only after this call.
                    this.GetServiceActionConfiguration(new string[] { @"EmployeeEdit.StepManagerGoToStep.step2" }, _stpstep2);
                    // The comparison with true treats only an explicit true as a match, so a
                    // disabled or hidden step is marked in the model as one to step over.
                    if (_stpstep2.DisableByResource == true || _stpstep2.InvisibleByResource == true)
                    {
                        // The model step is found by the same Id, "stpstep2"; if no step has that
                        // Id, the lookup result is null and this line throws.
                        Model.StepManager.GetStepById("stpstep2").StepOver = true;
                    }
                }
        }
        
        /// <summary>
        /// Builds the step's form-styled container table and its single row; this method is called
        /// only from the step initializer and only for an unlocked step.
        /// </summary>
        public virtual void Initializestep2ContainerElement()
        {
                if (_stpstep2TblContainer == null)
                {
                    _stpstep2TblContainer = new MVCViewTable() { Controller = this, Id = @"stpstep2_tblContainer", CssClass="Form", ParentElement = _stpstep2, };
                    // A new collection is created before any Add, so it discards any children the
                    // table's constructor might have provided.
                    _stpstep2TblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    Initializestep2ContainerRow1Element();
                    _stpstep2TblContainer.ChildElements.Add(_stpstep2TblContainerTrRow1);
                    
                }     
        }
        /// <summary>
        /// Creates row 1 of the step container with a fresh cell collection; that row holds only
        /// one cell.
        /// </summary>
        public virtual void Initializestep2ContainerRow1Element()
        {
                if (_stpstep2TblContainerTrRow1 == null)
                {
                    _stpstep2TblContainerTrRow1 = new MVCViewTableRow() { Controller = this, Id = @"stpstep2_tblContainer_trRow1", ParentElement = _stpstep2TblContainer, };
                    _stpstep2TblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                    Initializestep2ContainerRow1Cell1Element();
                    _stpstep2TblContainerTrRow1.Cells.Add(_stpstep2TblContainerTrRow1TdCell1);
                }
        }
        
        /// <summary>
        /// Creates the one cell of the step container; this cell holds the "Step2" field set.
        /// </summary>
        public virtual void Initializestep2ContainerRow1Cell1Element()
        {
                if (_stpstep2TblContainerTrRow1TdCell1 == null)
                {
                    _stpstep2TblContainerTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = @"stpstep2_tblContainer_trRow1_tdCell1", ParentElement = _stpstep2TblContainerTrRow1, };
                    _stpstep2TblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The field set reads _stpstep2TblContainerTrRow1TdCell1 as its parent, so
                    // that field is assigned before this call.
                    InitializeHeaderP3GenElement();
                    _stpstep2TblContainerTrRow1TdCell1.ChildElements.Add(_fdsHeaderP3Gen);
                }
        }
        
        /// <summary>
        /// Builds the field set that frames the step's content, with one header table inside it.
        /// </summary>
        public virtual void InitializeHeaderP3GenElement()
        {
                if (_fdsHeaderP3Gen == null)
                {
                    // A single "Step2" wrapper is shared by HelpText, Title and Legend, so
                    // changing it changes all three.
                    var textWrapper = new StringValueWrapper("Step2");
                    _fdsHeaderP3Gen = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP3Gen")
                    {
                        Controller = this,
                        Id = "fdsHeaderP3Gen",
                        ParentElement = _stpstep2TblContainerTrRow1TdCell1,
                        HelpText = textWrapper,
                        Title = textWrapper,
                        Legend = textWrapper,
                        SentenceCode = "AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP3Gen.ScreenElementHelpText" };
                    _fdsHeaderP3Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The header table is created here and then added as the field set's only
                    // child.
                    InitializeHeaderP3GenHeaderTableElement();
                    _fdsHeaderP3Gen.ChildElements.Add(_fdsHeaderP3GenTblHeaderTable);
                }
        }
        
        /// <summary>
        /// Creates the form-styled header table inside the field set, with one row.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableElement()
        {
                if (_fdsHeaderP3GenTblHeaderTable == null)
                {
                    _fdsHeaderP3GenTblHeaderTable = new MVCViewTable() { Controller = this, Id = @"fdsHeaderP3Gen_tblHeaderTable", CssClass="Form", ParentElement = _fdsHeaderP3Gen, };
                    _fdsHeaderP3GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeHeaderP3GenHeaderTableRow1Element();
                    _fdsHeaderP3GenTblHeaderTable.ChildElements.Add(_fdsHeaderP3GenTblHeaderTableTrRow1);
                    
                }     
        }
        /// <summary>
        /// Creates the header row and fills its cells left to right: label cell, field cell, then a
        /// third cell.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableRow1Element()
        {
                if (_fdsHeaderP3GenTblHeaderTableTrRow1 == null)
                {
                    _fdsHeaderP3GenTblHeaderTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = @"fdsHeaderP3Gen_tblHeaderTable_trRow1", ParentElement = _fdsHeaderP3GenTblHeaderTable, };
                    _fdsHeaderP3GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeHeaderP3GenHeaderTableRow1Cell1Element();
                    _fdsHeaderP3GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP3GenTblHeaderTableTrRow1TdCell1);
                    
                    // The cells are added in call order, so the order of these pairs sets the
                    // column order.
                    InitializeHeaderP3GenHeaderTableRow1Cell2Element();
                    _fdsHeaderP3GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP3GenTblHeaderTableTrRow1TdCell2);
                    
                    InitializeHeaderP3GenHeaderTableRow1Cell3Element();
                    _fdsHeaderP3GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP3GenTblHeaderTableTrRow1TdCell3);
                }
        }
        
        /// <summary>
        /// Creates the label-styled first cell, which holds the identifier label.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableRow1Cell1Element()
        {
                if (_fdsHeaderP3GenTblHeaderTableTrRow1TdCell1 == null)
                {
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = @"fdsHeaderP3Gen_tblHeaderTable_trRow1_tdCell1", CssClass="Label", ParentElement = _fdsHeaderP3GenTblHeaderTableTrRow1, };
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeUniqueIdentifierGen2Element();
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblUniqueIdentifierGen2);
                }
        }
        
        /// <summary>
        /// Creates the identifier label, whose Text, HelpText and Title share one
        /// "UniqueIdentifier2" wrapper.
        /// </summary>
        public virtual void InitializeUniqueIdentifierGen2Element()
        {
                if (_lblUniqueIdentifierGen2 == null)
                {
                    var textWrapper = new StringValueWrapper("UniqueIdentifier2");
                    _lblUniqueIdentifierGen2 = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.lblUniqueIdentifierGen2")
                    {
                        Controller = this,
                        Id = "lblUniqueIdentifierGen2",
                        ParentElement = _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1,
                        HelpText = textWrapper,
                        Title = textWrapper, Text = textWrapper};
                    // This branch runs only if Text yields a format wrapper; it then exposes the
                    // format values to the client as a data-sentencevalues attribute.
                    if (_lblUniqueIdentifierGen2.Text is StringFormatValueWrapper)
                    {
                        var serializableValues = new List<Object>();
                        var textWrappers = _lblUniqueIdentifierGen2.Text as StringFormatValueWrapper;
                        foreach (var value in textWrappers.Values)
                        {
                            // Each value becomes an object with an empty code, and a value that
                            // has none becomes an empty string; for example, values "A" and an
                            // empty one give
                            // [{TextWrapperCode:"",TextWrapperText:"A"},{TextWrapperCode:"",TextWrapperText:""}].
                            serializableValues.Add(new {
                                TextWrapperCode = string.Empty,
                                TextWrapperText = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        // The list is serialized with the HTML-attribute helper, since the result
                        // is placed in an element attribute.
                        _lblUniqueIdentifierGen2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializableValues);
                    }
                }
        }
        
        /// <summary>
        /// Creates the field-styled second cell, which holds the span that shows the identifier
        /// value.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableRow1Cell2Element()
        {
                if (_fdsHeaderP3GenTblHeaderTableTrRow1TdCell2 == null)
                {
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = @"fdsHeaderP3Gen_tblHeaderTable_trRow1_tdCell2", CssClass="Field", ParentElement = _fdsHeaderP3GenTblHeaderTableTrRow1, };
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeHeaderP3GenHeaderTableRow1Cell2UniqueIdentifierElement();
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);
                }
        }
        
        /// <summary>
        /// Creates the value span, whose Text, HelpText and Title share one "Test2" wrapper; its Id
        /// repeats its full path in the tree.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableRow1Cell2UniqueIdentifierElement()
        {
                if (_fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null)
                {
                    var textWrapper = new StringValueWrapper("Test2");
                    _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan("AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP3Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier")
                    {
                        Controller = this,
                        Id = "fdsHeaderP3Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier",
                        ParentElement = _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2,
                        HelpText = textWrapper,
                        Title = textWrapper,
                        Text = textWrapper};
                    // The same format-value serialization as for the label, applied to the span's
                    // text.
                    if (_fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                    {
                        var serializableValues = new List<Object>();
                        var textWrappers = _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                        foreach (var value in textWrappers.Values)
                        {
                            serializableValues.Add(new {
                                TextWrapperCode = string.Empty,
                                TextWrapperText = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        // The attribute is written only when the format branch runs; a plain text
                        // wrapper leaves it unset.
                        _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializableValues);
                    }
                }
        }
        
        #endregion
    }
}
