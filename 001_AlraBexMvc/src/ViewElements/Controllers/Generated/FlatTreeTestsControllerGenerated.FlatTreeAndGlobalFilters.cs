/*
 * Lazily builds part of the main form's view element tree for the flat tree test page: the second
 * and third cells of options row 2, and the flat tree row with its label, tree and filter cells.
 * It also builds the global filters span. Each Initialize method creates its element only while
 * its backing field is still null, so repeated calls keep the first instance. A parent method
 * builds each child before adding the child's field to its collection, so that collection gets the
 * new instance. Elements are bound to the controller and to model values through lambdas, and
 * several are published in ViewData under their ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// <br>
    /// Generated Flat Tree Tests Controller
    /// </br>
    /// </summary>
    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<FlatTreeTestsModel>
    {
        /// <summary>
        /// Fills cell 2 of options row 2 with the add-row-and-expand checkbox. The cell's
        /// ParentElement takes whatever the row field holds at this moment, so it is null if the
        /// row has not been built yet.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRow2Cell2Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRow2TdCell2 == null)
            {
                _frmMainFormTblMainFormTrOptionsRow2TdCell2 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainForm_trOptionsRow2_tdCell2", ParentElement = _frmMainFormTblMainFormTrOptionsRow2 };
                _frmMainFormTblMainFormTrOptionsRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddRowAndExpandElement();
                _frmMainFormTblMainFormTrOptionsRow2TdCell2.ChildElements.Add(_chkAddRowAndExpand);
            }
        }
        public virtual void InitializeAddRowAndExpandElement()
        {
            if (_chkAddRowAndExpand == null)
            {
                // One empty wrapper instance serves as both help text and title.
                var textWrapper = new StringValueWrapper(String.Empty);
                // ValueNode is a lambda, so the checkbox reads Model.AddRowAndExpand whenever the
                // value is requested, not once at construction.
                _chkAddRowAndExpand = new MVCViewCheckBox("AlraBex.ViewElements.FlatTreeTests.chkAddRowAndExpand") { Controller = this, Id = "chkAddRowAndExpand", ValueNode = () => Model.AddRowAndExpand, HelpText = textWrapper, Title = textWrapper, Name = "chkAddRowAndExpand" };
                // A click posts over Ajax to FlatTreeTests/UpdateAddRowAndExpand and blocks the
                // form meanwhile. The argument addRowAndExpand carries the checkbox's form value,
                // URI-encoded. Element is a lambda over the field assigned just above, so it
                // resolves to this checkbox when the trigger runs.
                var callActionTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "FlatTreeTests", ActionName = "UpdateAddRowAndExpand", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{Name = "addRowAndExpand", Value = new MVCViewFormElementArgumentValue { Element = () => _chkAddRowAndExpand, AddEncodeUri = true }} }) };
                _chkAddRowAndExpand.OnClick.Add(callActionTrigger);
                // A node id is attached only when the model node exists and is enabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if (Model.AddRowAndExpand != null && Model.AddRowAndExpand.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AddRowAndExpand);
                    nodeIdentifier.Name = "chkAddRowAndExpand";
                    Model.AddRowAndExpand.NodeId = nodeIdentifier;
                }
                ViewData["chkAddRowAndExpand"] = _chkAddRowAndExpand;
                // The action key is the trigger's controller and action names joined with a dot,
                // matching the click trigger above.
                GetServiceActionConfiguration(new List<string> { "FlatTreeTests.UpdateAddRowAndExpand" }, _chkAddRowAndExpand);
            }
        }
        /// <summary>
        /// Cell 3 is created with no ChildElements collection, so nothing can be added to it here.
        /// </summary>
        public virtual void InitializeMainFormMainFormOptionsRow2Cell3Element()
        {
            if (_frmMainFormTblMainFormTrOptionsRow2TdCell3 == null)
            {
                _frmMainFormTblMainFormTrOptionsRow2TdCell3 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainForm_trOptionsRow2_tdCell3", ParentElement = _frmMainFormTblMainFormTrOptionsRow2 };
            }
        }
        /// <summary>
        /// The row field is assigned before its cells are built, so each cell's ParentElement
        /// refers to this new row. The cells are added in this order: label, tree, filters.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeElement()
        {
            if (_frmMainFormTblMainFormTrFlatTree == null)
            {
                _frmMainFormTblMainFormTrFlatTree = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree", ParentElement = _frmMainFormTblMainForm };
                _frmMainFormTblMainFormTrFlatTree.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainFormFlatTreeLabelElement();
                _frmMainFormTblMainFormTrFlatTree.Cells.Add(_frmMainFormTblMainFormTrFlatTreeTdLabel);
                InitializeMainFormMainFormFlatTreeElementElement();
                _frmMainFormTblMainFormTrFlatTree.Cells.Add(_frmMainFormTblMainFormTrFlatTreeTdElement);
                InitializeMainFormMainFormFlatTreeTreeFiltersElement();
                _frmMainFormTblMainFormTrFlatTree.Cells.Add(_frmMainFormTblMainFormTrFlatTreeTdTreeFilters);
            }
        }
        /// <summary>
        /// Cell holding the "FlatTree" caption span. Like its siblings, it receives the row that
        /// was assigned just before.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeLabelElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdLabel == null)
            {
                _frmMainFormTblMainFormTrFlatTreeTdLabel = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdLabel", ParentElement = _frmMainFormTblMainFormTrFlatTree };
                _frmMainFormTblMainFormTrFlatTreeTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainFormFlatTreeLabelFlatTreeElement();
                _frmMainFormTblMainFormTrFlatTreeTdLabel.ChildElements.Add(_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree);
            }
        }
        public virtual void InitializeMainFormMainFormFlatTreeLabelFlatTreeElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree == null)
            {
                var textWrapper = new StringValueWrapper(@"FlatTree");
                _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree = new MVCViewSpan("AlraBex.ViewElements.FlatTreeTests.frmMainForm_tblMainForm_trFlatTree_tdLabel_spnFlatTree") { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdLabel_spnFlatTree", ParentElement = _frmMainFormTblMainFormTrFlatTreeTdLabel, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty SentenceId; a value with nothing in it becomes
                // an empty string. For example, values "a" and none give
                // [{SentenceId:"",Value:"a"},{SentenceId:"",Value:""}] in data-sentencevalues.
                if (_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatterWrapper = (_frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Text as StringFormatValueWrapper);
                    foreach (var item in formatterWrapper.Values)
                    {
                        sentenceValues.Add(new { SentenceId = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializeMainFormMainFormFlatTreeElementElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdElement == null)
            {
                _frmMainFormTblMainFormTrFlatTreeTdElement = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdElement", ParentElement = _frmMainFormTblMainFormTrFlatTree };
                _frmMainFormTblMainFormTrFlatTreeTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFlatTreeElement();
                _frmMainFormTblMainFormTrFlatTreeTdElement.ChildElements.Add(_fltFlatTree);
            }
        }
        /// <summary>
        /// The tree is created with only Controller and Id set.
        /// OnAfterFlatTreeElementHasInitialized can then configure it before it is published to
        /// ViewData.
        /// </summary>
        public virtual void InitializeFlatTreeElement()
        {
            if (_fltFlatTree == null)
            {
                _fltFlatTree = new MVCViewFlatTree { Controller = this, Id = "fltFlatTree" };
                OnAfterFlatTreeElementHasInitialized(_fltFlatTree);
                ViewData["fltFlatTree"] = _fltFlatTree;
            }
        }
        /// <summary>
        /// The filter cell has a fixed width of 100px. Its children are added in this order: global
        /// filters caption, tree filter select, add and remove buttons, applied filters caption and
        /// table, then the new row filter caption and list.
        /// </summary>
        public virtual void InitializeMainFormMainFormFlatTreeTreeFiltersElement()
        {
            if (_frmMainFormTblMainFormTrFlatTreeTdTreeFilters == null)
            {
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainForm_trFlatTree_tdTreeFilters", Width = new Unit("100px"), ParentElement = _frmMainFormTblMainFormTrFlatTree };
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGlobalFiltersElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_spnGlobalFilters);
                InitializeTreeFiltersElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_selTreeFilters);
                InitializeAddFilterElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_btnAddFilter);
                InitializeRemoveFilterElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_btnRemoveFilter);
                InitializeAppliedFiltesLabelElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_spnAppliedFiltesLabel);
                InitializeAppliedFiltersListElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_tblAppliedFiltersList);
                InitializeNewRowFilterElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_spnNewRowFilter);
                InitializeNewRowFilterListElement();
                _frmMainFormTblMainFormTrFlatTreeTdTreeFilters.ChildElements.Add(_selNewRowFilterList);
            }
        }
        public virtual void InitializeGlobalFiltersElement()
        {
            if (_spnGlobalFilters == null)
            {
                var textWrapper = new StringValueWrapper(@"Global Filters");
                // IsVisible wraps a delegate, so visibility is worked out from
                // Model.CurrentPerspective each time it is read. The span shows only while the
                // perspective is FilteredTree. Static Equals compares the boxed enum values, so a
                // null perspective simply yields false.
                _spnGlobalFilters = new MVCViewSpan("AlraBex.ViewElements.FlatTreeTests.spnGlobalFilters") { Controller = this, Id = "spnGlobalFilters", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, FlatTreeTestsPerspectiveEnum.FilteredTree)), HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // Same sentence-values serialization as the flat tree caption, applied only when
                // the text is a format wrapper.
                if (_spnGlobalFilters.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatterWrapper = (_spnGlobalFilters.Text as StringFormatValueWrapper);
                    foreach (var item in formatterWrapper.Values)
                    {
                        sentenceValues.Add(new { SentenceId = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _spnGlobalFilters.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the caption span, this span is published in ViewData under its id.
                ViewData["spnGlobalFilters"] = _spnGlobalFilters;
            }
        }
    }
}
