/*
 * Builds and serves the FlatTreeTests screen: it creates the page model, gives its filter
 * collections and option flags starting values, and builds the view elements for the
 * applied-filter rows and the new-row filter controls. The GET actions Index and CleanTree share
 * one flow. When model storage is enabled they rebuild the model, then check credits and run the
 * before-action hook. The matching Internal method loads the model and builds the elements, then
 * the after-action hook runs and credits are charged on success. Element builders cache their
 * result in instance fields, and CleanElements clears every one so the next Initialize call
 * rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
// Disabling message : "The file has more than 10000 lines of code. Some Intellisense features might be unavailable."
#pragma warning disable 5003
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Class that represents the FlatTreeTestsControllerGenerated
    /// </summary>
    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<FlatTreeTestsModel>
    {
#region Protected methods
        /// <summary>
        /// Factory method that creates the FlatTreeTestsModel.
        /// </summary>
        /// <returns>
        /// A new instance of FlatTreeTestsModel.
        /// </returns>
        protected override FlatTreeTestsModel CreateModel()
        {
            // Passes the init action and perspective currently held by the controller, so the new
            // model reflects whichever action and perspective set those fields.
            return new FlatTreeTestsModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Sets values to model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Both filter collections get new, empty root nodes, and InitializeChildNodes runs on
            // each straight after creation. Anything that adds filters to these roots therefore
            // starts from no filters whenever this method runs.
            Model.TreeFilters.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.TreeFilters.Value.InitializeChildNodes();
            Model.AppliedFilters.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.AppliedFilters.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Set default values on new model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is unset, so any value the model already
            // carries is kept.
            if (!Model.TriggerSelector.HasValue)
            {
                Model.TriggerSelector.Value = 0;
            }
            if (!Model.AddRowAndExpand.HasValue)
            {
                Model.AddRowAndExpand.Value = false;
            }
            if (!Model.AllExpandedChildsRow.HasValue)
            {
                Model.AllExpandedChildsRow.Value = false;
            }
            if (!Model.ChildRows.HasValue)
            {
                Model.ChildRows.Value = 0;
            }
            // AllwaysExpandedTree defaults to true only when the model was built for the
            // AllwaysExpandedTree init action and to false for every other action. In both
            // branches an existing value wins.
            if (Model.InitAction == FlatTreeTestsInitActionEnum.AllwaysExpandedTree) {
                if (!Model.AllwaysExpandedTree.HasValue)
                {
                    Model.AllwaysExpandedTree.Value = true;
                }
            }
            else if (!Model.AllwaysExpandedTree.HasValue)
            {
                Model.AllwaysExpandedTree.Value = false;
            }
            
        }

#endregion
#region MainForm (Form) Elements Initializer
        /// <summary>
        /// Empty here; because it is public virtual, a derived controller can override it to copy
        /// posted form values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With storage enabled, every GET replaces the model. The hooks run around the
            // constructor, and then attributes and defaults are set in that order.
            // SetModelDefaultValues reads InitAction, so it needs the model built with Index
            // first. With no current perspective the model starts in FilledTree.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new FlatTreeTestsModel(FlatTreeTestsInitActionEnum.Index, ((!(this._currentPerspective.HasValue)) ? FlatTreeTestsPerspectiveEnum.FilledTree : this._currentPerspective.Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // Fallback result. On an AJAX request that fails the credit check or the before-action
            // hook, only a message is added and this empty result is returned.
            var actionResult = new EmptyResult() as ActionResult; 
            // The credit check uses the key "FlatTreeTests.Index" without a screen prefix, while
            // the charge below uses ScreenCode plus ".FlatTreeTests.Index".
            if (base.HasCreditsToPerformAction("FlatTreeTests.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    // The after-action hook runs once IndexInternal has produced its result but
                    // before that result is returned. Credits are charged only when the action is
                    // then reported successful.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.Index", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    // Failure path: the model is never loaded through InitModel. For a full-page
                    // request the elements are still built and the view is rendered with the model
                    // as it stands, along with the failure message.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual ActionResult IndexInternal()
        {
            // InitModel must run first, because it can start a redirect. In that case no elements
            // are built and an empty result is returned, so the redirect is not overwritten by a
            // rendered view.
            this.InitModel();

            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, both elements and view actions are skipped
            // and the view is rendered with only the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link back to Index that keeps the current perspective. For example,
        /// the FilledTree perspective gives
        /// "ViewElements/FlatTreeTests/Index?Perspective=FilledTree", since formatting an enum
        /// writes its name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new StringBuilder();
            sb.Append("ViewElements/FlatTreeTests/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return sb.ToString();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CleanTree()
        {
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Same flow as Index, except that the model is built with the CleanTree init
                // action and the perspective falls back to CleanTree instead of FilledTree.
                this.Model = new FlatTreeTestsModel(FlatTreeTestsInitActionEnum.CleanTree, ((!(this._currentPerspective.HasValue)) ? FlatTreeTestsPerspectiveEnum.CleanTree : this._currentPerspective.Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            var actionResult = new EmptyResult() as ActionResult; 
            // The credit check and the charge below use CleanTree keys, so credits for this action
            // are counted apart from Index.
            if (base.HasCreditsToPerformAction("FlatTreeTests.CleanTree"))
            {
                if (this.ExecuteBeforeActionMetaAction("CleanTree"))
                {
                    actionResult = this.CleanTreeInternal();
                    this.ExecuteAfterActionMetaAction("CleanTree");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.CleanTree", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CleanTree");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Same steps as IndexInternal: load the model, stop on a redirect, build the elements
        /// unless asked not to, then render the view.
        /// </summary>
        protected virtual ActionResult CleanTreeInternal()
        {
            this.InitModel();

            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        #endregion

        #region Private methods

        #endregion
        #region Aggregate roots view elements

        #endregion
        #region AppliedFiltersList (TableRepeater) Elements Initializer
        /// <param name="parent">Parent for current element</param>
        public virtual MVCViewTableCell InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowFilterCellElement(MVCViewElement parent, StringValueNode item, int rowIdxAppliedFiltersRep)
        {
            // Builds one table cell per applied-filter row. The row index goes into the Id to keep
            // ids unique across rows; row 2 gives
            // "tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow_2_tdFilterCell".
            MVCViewTableCell tdFilterCell = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = String.Format("tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow_{0}_tdFilterCell", rowIdxAppliedFiltersRep),
                ParentElement = parent
            };

            tdFilterCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The child span gets the same item and row index, so its Id extends this cell's Id
            // with "_spnAppliedFilterName".
            MVCViewSpan spnAppliedFilterName = this.InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowFilterCellAppliedFilterNameElement(tdFilterCell, item, rowIdxAppliedFiltersRep);
            tdFilterCell.ChildElements.Add(spnAppliedFilterName);
            return tdFilterCell;
        }

        /// <param name="parent">Parent for current element</param>
        public virtual MVCViewSpan InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowFilterCellAppliedFilterNameElement(MVCViewElement parent, StringValueNode item, int rowIdxAppliedFiltersRep)
        {
            MVCViewSpan spnAppliedFilterName = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = String.Format("tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow_{0}_tdFilterCell_spnAppliedFilterName", rowIdxAppliedFiltersRep),
                ParentElement = parent
            };

            // The span shows the filter node itself when it has a value and null otherwise, so a
            // row with an unset filter renders no text.
            spnAppliedFilterName.Text = (item.HasValue) ? (item) : null;
            // A format-string text has each of its values written into the data-sentencevalues
            // attribute as an entry with an empty ContextExpression and the value. Unset values
            // become empty strings, so a wrapper with values "a" and unset yields two entries, "a"
            // and "".
            if (spnAppliedFilterName.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceWrapper = spnAppliedFilterName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> item2 in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new 
                    {
                        ContextExpression = string.Empty,
                        Value = item2.HasValue ? item2.Value : string.Empty,
                    });
                }
                
                spnAppliedFilterName.Attributes["data-sentencevalues"] = 
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return spnAppliedFilterName;
        }
        #endregion

        /// <summary>
        /// The span is built once and cached in _spnNewRowFilter. Later calls do nothing until
        /// CleanElements clears the field.
        /// </summary>
        public virtual void InitializeNewRowFilterElement() 
        {
            if (_spnNewRowFilter == null)
            {
                // A single fixed description serves as text, help text and title, so all three
                // always match.
                var spnNewRowFilterElementDescription = new StringValueWrapper(@"New Row Filter");
{
    var spnNewRowFilter = _spnNewRowFilter = new MVCViewSpan("AlraBex.ViewElements.FlatTreeTests.spnNewRowFilter")
    {
        Controller = this, 
        Id = @"spnNewRowFilter",
        IsVisible = new DelegateValueWrapper<bool?>(delegate() 
            { 
                // Visibility is a delegate evaluated on each read, not a stored flag, so the span
                // follows the model's current perspective and shows only under FilteredTree.
                var testIsVisible = this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree;
                return testIsVisible;
            }),
        HelpText = spnNewRowFilterElementDescription,
        Title = spnNewRowFilterElementDescription,
    };
            spnNewRowFilter.Text = spnNewRowFilterElementDescription;
            if (spnNewRowFilter.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceWrapper = spnNewRowFilter.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> item in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new 
                    {
                        ContextExpression = string.Empty,
                        Value = item.HasValue ? item.Value : string.Empty,
                    });
                }
                
                spnNewRowFilter.Attributes["data-sentencevalues"] = 
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

    // The ViewData entry is written only when the span is first created. After CleanElements it is
    // written again by the next call that rebuilds the span.
    this.ViewData["spnNewRowFilter"] = _spnNewRowFilter;
}
    }
}

        #region NewRowFilterList (DropDown) Element Initializer
        /// <summary>
        /// Cached in _selNewRowFilterList like the span above, and shown under the same
        /// FilteredTree-only rule.
        /// </summary>
        public virtual void InitializeNewRowFilterListElement()
        {
            if (this._selNewRowFilterList == null)
            {
                var selNewRowFilterListElementDescription = new StringValueWrapper(String.Empty);
                var selNewRowFilterList = this._selNewRowFilterList = new MVCViewSelect("AlraBex.ViewElements.FlatTreeTests.selNewRowFilterList")
                {
                    Controller = this, 
                    Id = "selNewRowFilterList",
                    Name = "selNewRowFilterList",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() 
                        { 
                            var testIsVisible = this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree;
                            return testIsVisible;
                        }),
                    HelpText = selNewRowFilterListElementDescription,
                    Title = selNewRowFilterListElementDescription,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = default(MVCViewEnumDropDownOrientation),
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, System.String>(this.Model.TreeFilters, new MVCViewOptionCreator<StringValueNode>(itemNewRowFilterList => new MVCViewOption(null)
                            {
                                Text = itemNewRowFilterList,
                                Value = itemNewRowFilterList,
                            }
                        ))
                };


                // The select is published twice, in ViewData and as a named view element instance
                // "NewRowFilterList", and both happen only on the call that creates it.
                this.ViewData["selNewRowFilterList"] = this._selNewRowFilterList;
                base.AddViewElementInstance("NewRowFilterList", this._selNewRowFilterList);
            }
        }
        #endregion
        /// <summary>
        /// Initializes all view elements on the FlatTreeTests.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the main form, and OnAfterInitializeElements
            // runs last, so an override of that hook can rely on the main form existing.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        protected virtual void OnAfterFlatTreeElementHasInitialized(MVCViewFlatTree element)
        {
        }
        /// <summary>
        /// Every perspective case is empty, so the result is null for all four perspectives and for
        /// any other value. Callers get a value only from an override.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
            case FlatTreeTestsPerspectiveEnum.Default:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.CleanTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilledTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilteredTree:        
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Like the placeholder value above, this returns null for every perspective unless
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
            case FlatTreeTestsPerspectiveEnum.Default:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.CleanTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilledTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilteredTree:        
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Also returns null for every perspective unless overridden.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
            case FlatTreeTestsPerspectiveEnum.Default:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.CleanTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilledTree:        
                {
                    break;
                }
            case FlatTreeTestsPerspectiveEnum.FilteredTree:        
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Sets every cached element field to null. Each Initialize method tests its field for
        /// null, so the next initialization builds fresh elements and re-registers them rather than
        /// reusing instances from an earlier build.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblMainForm = null;
            this._frmMainFormTblMainFormTrButtonsRow = null;
            this._frmMainFormTblMainFormTrButtonsRowTdLabel = null;
            this._frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons = null;
            this._frmMainFormTblMainFormTrButtonsRowTdElement = null;
            this._btnTestTriggersConditions = null;
            this._btnAddAtFirst = null;
            this._btnAddAtLast = null;
            this._frmMainFormTblMainFormTrButtonsRowTdCell3 = null;
            this._frmMainFormTblMainFormTrChildRowOptions = null;
            this._frmMainFormTblMainFormTrChildRowOptionsTdCell1 = null;
            this._lblChildRowsLabel = null;
            this._frmMainFormTblMainFormTrChildRowOptionsTdCell2 = null;
            this._nbxChildRows = null;
            this._frmMainFormTblMainFormTrChildRowOptionsTdCell3 = null;
            this._frmMainFormTblMainFormTrOptionsRow = null;
            this._frmMainFormTblMainFormTrOptionsRowTdCell1 = null;
            this._lblAllExpandedRowLabel = null;
            this._frmMainFormTblMainFormTrOptionsRowTdCell2 = null;
            this._chkAllExpandedRow = null;
            this._frmMainFormTblMainFormTrOptionsRowTdCell3 = null;
            this._frmMainFormTblMainFormTrOptionsRow2 = null;
            this._frmMainFormTblMainFormTrOptionsRow2TdCell1 = null;
            this._lblAddRowAndExpandLabel = null;
            this._frmMainFormTblMainFormTrOptionsRow2TdCell2 = null;
            this._chkAddRowAndExpand = null;
            this._frmMainFormTblMainFormTrOptionsRow2TdCell3 = null;
            this._frmMainFormTblMainFormTrFlatTree = null;
            this._frmMainFormTblMainFormTrFlatTreeTdLabel = null;
            this._frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree = null;
            this._frmMainFormTblMainFormTrFlatTreeTdElement = null;
            this._fltFlatTree = null;
            this._frmMainFormTblMainFormTrFlatTreeTdTreeFilters = null;
            this._spnGlobalFilters = null;
            this._selTreeFilters = null;
            this._btnAddFilter = null;
            this._btnRemoveFilter = null;
            this._spnAppliedFiltesLabel = null;
            this._tblAppliedFiltersList = null;
            // Clearing these two fields lets the next call to InitializeNewRowFilterElement and
            // InitializeNewRowFilterListElement recreate them and write their ViewData entries
            // again.
            this._spnNewRowFilter = null;
            this._selNewRowFilterList = null;
            
        }
    }
}
#pragma warning restore 5003
