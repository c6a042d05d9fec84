/*
 * Builds and serves a screen made of one form that holds a table with a refresh button row
 * followed by a repeater, where each repeated item yields an included sub-view row and a text-box
 * row. Index (GET) creates the model, checks credits and a before-action hook, then fills the
 * model from a test service call and renders the full view. Refresh takes posted form data back
 * into the model and renders only the form markup for an Ajax caller. The Initialize methods share
 * the element fields as a cache, and each child's ParentElement is read from its parent's field,
 * so a parent must be assigned before its children are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using System.Web.Mvc;
using AlraBex.Mvc;
using AlraBex.Mvc.Test;
using AlraBex.Mvc.Test.Controllers;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// This is the class that offers generated logic to its child, AlraBex.Mvc.Test.Controllers.IncludeInRepeaterTestController.
    /// It is responsible for initializing the view, creating elements, binding logic to them.
    /// The controller is the glue that sets everything into action, between the input/output generated messages, the services and the screen.
    /// </summary>
    public abstract class IncludeInRepeaterTestControllerGenerated:AlraBexControllerBase<IncludeInRepeaterTestModel>
    {
        #region Declarations

                private const string AREA_NAME = "Test";
                private const string CONTROLLER_NAME = "IncludeInRepeaterTest";
        
                private const string VIEW_NAME = "IncludeInRepeaterTest";

        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then reused for the
        /// controller instance's lifetime.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        public override string ReleaseName
        {
            get {
                return "AlraBex";
            }
        }

        public override string AreaName
        {
            get {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also used as the prefix of the credit keys passed to CreditViewAction and as the screen
        /// key for the page-name label lookup in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get {
                return "AlraBex.Test.IncludeInRepeaterTest";
            }
        }        
        
        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds stay visible to
        /// later callers; nothing here adds any, so it starts empty.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new System.Collections.Generic.List<string>();

            return availableScreenCodes;
        }
        
        /// <summary>
        /// Index falls back to IncludeInRepeaterConfigTestA when this is null, while CreateModel
        /// passes it through as it is, null included.
        /// </summary>
        private IncludeInRepeaterTestPerspectiveEnum? _currentPerspective = null;
        
        /// <summary>
        ///Displays a form element
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        ///The table component
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        ///Displays a table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrButtons;
        
        /// <summary>
        ///Displays a table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrButtonsTdButtons;
        
        /// <summary>
        ///A button element to be used on actions that will trigger main form submit action
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh;
        
        /// <summary>
        ///Element that represents a repeater in the view. A repeater configures its elements based on its source
        /// </summary>
        protected MVCViewRepeater _frmMainFormTblMainTableRptRepeater;
        #endregion
        
        #region Initialization
        
        /// <summary>
        /// Root of the element tree: each Initialize method returns early when its field is already
        /// set, so repeated calls reuse the same objects instead of building a second tree.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm != null)
                return;



            // The form field is assigned before the table is built because the table reads
            // _frmMainForm as its ParentElement.
            _frmMainForm = new MVCViewForm() {Controller = this, Id = "frmMainForm",};

            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The child is created first and then added, so ChildElements must already exist; the
            // same create-then-add order repeats at every level below.
            InitializeMainFormMainTableElement();

            _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

            // Stores the main form object in view data dictionary.
            ViewData["frmMainForm"] = _frmMainForm;
        }
                   
        /// <summary>
        /// Adds the button row before the repeater, so in the rendered table the refresh button
        /// comes first and the repeated rows follow.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable != null)
                return;



            _frmMainFormTblMainTable = new MVCViewTable() {Controller = this, Id = "frmMainForm_tblMainTable",ParentElement = _frmMainForm,};

            _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeMainFormMainTableButtonsElement();

            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtons);   
            InitializeMainFormMainTableRepeaterElement();

            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableRptRepeater);
        }
                         
        /// <summary>
        /// Rows hold their content in Cells rather than ChildElements, so this level initializes a
        /// cell collection instead.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsElement()
        {
            if (_frmMainFormTblMainTableTrButtons != null)
                return;



            _frmMainFormTblMainTableTrButtons = new MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblMainTable_trButtons",ParentElement = _frmMainFormTblMainTable,};

            _frmMainFormTblMainTableTrButtons.Cells = new MVCViewTableCellCollection();

            InitializeMainFormMainTableButtonsButtonsElement();

            _frmMainFormTblMainTableTrButtons.Cells.Add(_frmMainFormTblMainTableTrButtonsTdButtons);
        }
                         
        public virtual void InitializeMainFormMainTableButtonsButtonsElement()
        {
            if (_frmMainFormTblMainTableTrButtonsTdButtons != null)
                return;



            _frmMainFormTblMainTableTrButtonsTdButtons = new MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblMainTable_trButtons_tdButtons",ParentElement = _frmMainFormTblMainTableTrButtons,};

            _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeMainFormMainTableButtonsButtonsRefreshElement();

            _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements.Add(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
        }
                          
        /// <summary>
        /// Builds the refresh button, wires its click to the Refresh action and then applies any
        /// per-element configuration overrides.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsButtonsRefreshElement()
        {
            if (_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh != null)
                return;

            // One wrapper instance supplies the help text, the title and the button text, so all
            // three show the same string.
            var refreshText = new StringValueWrapper("Refresh");


            _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh = new MVCViewButton("AlraBex.Test.IncludeInRepeaterTest.frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh") {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh",
                ParentElement = _frmMainFormTblMainTableTrButtonsTdButtons,
                
                HelpText = refreshText,
                Title = refreshText,
            
                Text = refreshText,
            };

            // Only a format-style wrapper carries placeholder values; each value becomes an entry
            // with an empty Key and its Value, or an empty string when that value is unset,
            // serialized into the data-sentencevalues attribute for client-side use.
            if(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text is StringFormatValueWrapper)
            {
                var sentenceValuesAsJson = new List<object>();
                var sentenceValues = _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text as StringFormatValueWrapper;

                foreach(var sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesAsJson.Add(new {Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }

                _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesAsJson);
            }

        
            // Posts the main form (BypassFormSubmit is false) to this controller's Refresh action
            // over Ajax and blocks the form while the request runs, which matches Refresh
            // returning only form markup.
            _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "Refresh",
                UseAjax = true,
                BlockForm = true
            });

            
            // The prefix, element type and element id together form the lookup key for this
            // button's configuration values.
            string configurationPrefix = "AlraBex.Test.IncludeInRepeaterTest";
            string configurationElementType = "Control-Main";
            string configurationElemId = "btnRefresh";
            // ApplyValue runs the setter lambda with the found value, so when nothing is
            // configured the button keeps its default Validate, WidgetName and Css3Class.
            this.GetElementConfigurationValue(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh, configurationPrefix, configurationElementType, configurationElemId, "Validate")
                    .ApplyValue(x => _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Validate = Convert.ToBoolean(x));
                        
            this.GetElementConfigurationValue(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh, configurationPrefix, configurationElementType, configurationElemId, "WigetName")
                    .ApplyValue(x => _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.WidgetName = Convert.ToString(x));
                        
            this.GetElementConfigurationValue(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh, configurationPrefix, configurationElementType, configurationElemId, "Css3Class")
                    .ApplyValue(x => _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Css3Class = Convert.ToString(x));

            // Same action key that Refresh checks for credits, so the button's service-action
            // configuration and the credit check refer to one action.
            List<string> configurationValueKeys = new List<string>();
            configurationValueKeys.Add("IncludeInRepeaterTest.Refresh");
            base.GetServiceActionConfiguration(configurationValueKeys, _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
        }
        
        // One condition was found
        public virtual void InitializeMainFormMainTableRepeaterElement()
        {
            // Sets up the repeater once: the row factory, the binding to Model.RepeaterSource and
            // the node identifier used to match the source back to this element.
            if (_frmMainFormTblMainTableRptRepeater != null)
                return;
            





            // ValueNode is a lambda, so the model's RepeaterSource is read when the element asks
            // for it rather than captured at construction.
            _frmMainFormTblMainTableRptRepeater = new MVCViewRepeater() {Controller = this, Id = "frmMainForm_tblMainTable_rptRepeater",
            ValueNode = () => this.Model.RepeaterSource,ParentElement = _frmMainFormTblMainTable,};
            // Repeater element creator


            var repeaterElementCreator = new MVCViewRepeaterElementCreator<StringValueNode>((rowIdxRepeater, item) =>
            {

            var repeaterItem = new MVCViewRepeaterElement(_frmMainFormTblMainTableRptRepeater, rowIdxRepeater) {Controller = this};
                var repeaterSubItem = new MVCViewRepeaterElementItem(repeaterItem){ParentElement = repeaterItem};
                repeaterItem.Items.Add(repeaterSubItem);
            var includeRow = InitializeMainFormMainTableRepeaterCondition1IncludeRowElement(repeaterSubItem, item, rowIdxRepeater);
            repeaterSubItem.Elements.Add(includeRow);
            var elementRow = InitializeMainFormMainTableRepeaterCondition1ElementRowElement(repeaterSubItem, item, rowIdxRepeater);
            repeaterSubItem.Elements.Add(elementRow);

                return repeaterItem;
            });

            // Pairs the repeater source with the row factory, so the number of rows built follows
            // the number of child nodes under RepeaterSource.
            _frmMainFormTblMainTableRptRepeater.ElementCreator = 
                new MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string>(this.Model.RepeaterSource, repeaterElementCreator);

            // The identifier is only attached when the source exists and is enabled; otherwise the
            // node keeps whatever NodeId it already had.
            if (this.Model.RepeaterSource != null && this.Model.RepeaterSource.IsEnabled)
            {
                var repeaterSourceIdentifier = new MVCViewElementNodeIdentifier(this.Model.RepeaterSource);
                repeaterSourceIdentifier.Name = "frmMainForm_tblMainTable_rptRepeater";
                this.Model.RepeaterSource.NodeId = repeaterSourceIdentifier;
            }

        }

        /// <summary>
        /// Unlike the fixed elements these row builders have no cached field and no null guard, so
        /// each call creates new elements whose Ids carry the row index to stay unique.
        /// </summary>
        public virtual MVCViewTableRow InitializeMainFormMainTableRepeaterCondition1IncludeRowElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {

            // For row index 2 the Id comes out as
            // frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trIncludeRow_2.
            var includeRow = new MVCViewTableRow() {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trIncludeRow_{0}",rowIdxRepeater),ParentElement = parent,};
                includeRow.Cells = new MVCViewTableCellCollection();
                
                var mainCell= InitializeMainFormMainTableRepeaterCondition1IncludeRowMainCellElement(includeRow, item, rowIdxRepeater);
                includeRow.Cells.Add(mainCell);

            return includeRow;
        }
        
        public virtual MVCViewTableCell InitializeMainFormMainTableRepeaterCondition1IncludeRowMainCellElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {

            var mainCell = new MVCViewTableCell() {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trIncludeRow_{0}_tdMainCell",rowIdxRepeater),ParentElement = parent,};
                mainCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                var include1 = InitializeMainFormMainTableRepeaterCondition1IncludeRowMainCellInclude1Element(mainCell, item, rowIdxRepeater);
                mainCell.ChildElements.Add(include1);

            return mainCell;
        }

        /// <summary>
        /// Creates the embedded sub-view for one row: the generic arguments name the included
        /// controller, its model and this screen's model.
        /// </summary>
        public virtual MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel> InitializeMainFormMainTableRepeaterCondition1IncludeRowMainCellInclude1Element(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {            
            // Id and Name are built from the same pattern, so for row 0 both end in
            // trIncludeRow_0_tdMainCell_incInclude1, keeping each row's include distinct.
            var include1 = new MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel>("") {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trIncludeRow_{0}_tdMainCell_incInclude1",rowIdxRepeater),Name = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trIncludeRow_{0}_tdMainCell_incInclude1",rowIdxRepeater),ParentElement = parent,RenderElementId = "MainFormMainTable",};
            // The creator gets this screen's model, the row's item and its index, so each row's
            // included model can be built from its own repeater item.
            include1.ModelCreator = 
                new IncludeInRepeaterTestInclude1ModelCreator(this.Model, item, rowIdxRepeater);

            return include1;
        }

        public virtual MVCViewTableRow InitializeMainFormMainTableRepeaterCondition1ElementRowElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {

            var elementRow = new MVCViewTableRow() {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow_{0}",rowIdxRepeater),ParentElement = parent,};
                elementRow.Cells = new MVCViewTableCellCollection();
                
                var elementCell= InitializeMainFormMainTableRepeaterCondition1ElementRowElementElement(elementRow, item, rowIdxRepeater);
                elementRow.Cells.Add(elementCell);

            return elementRow;
        }
        
        public virtual MVCViewTableCell InitializeMainFormMainTableRepeaterCondition1ElementRowElementElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {

            var elementCell = new MVCViewTableCell() {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow_{0}_tdElement",rowIdxRepeater),ParentElement = parent,};
                elementCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                var textBox1 = InitializeMainFormMainTableRepeaterCondition1ElementRowElementTextBox1Element(elementCell, item, rowIdxRepeater);
                elementCell.ChildElements.Add(textBox1);

            return elementCell;
        }

        /// <summary>
        /// Builds the row's text box; its first constructor argument has no row index and is the
        /// same for every row, while Id and Name embed the index.
        /// </summary>
        public virtual MVCViewTextBox InitializeMainFormMainTableRepeaterCondition1ElementRowElementTextBox1Element(MVCViewElement parent, StringValueNode item, int rowIdxRepeater)
        {
            var helpText = new StringValueWrapper("");


            // Value and ValueNode both refer to the model's IncludedAtt1 node, not to the row's
            // item.
            var textBox1 = new MVCViewTextBox("AlraBex.Test.IncludeInRepeaterTest.frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow@_tdElement_txtTextBox1") {Controller = this, Id = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow_{0}_tdElement_txtTextBox1",rowIdxRepeater),Name = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow_{0}_tdElement_txtTextBox1",rowIdxRepeater),ValueNode = () => this.Model.IncludedAtt1,ParentElement = parent,HelpText = helpText,Title = helpText,Value = this.Model.IncludedAtt1,};
            // input property bindings
            if (this.Model.IncludedAtt1 != null && this.Model.IncludedAtt1.IsEnabled)
            {
                // Ties the IncludedAtt1 node to this row's text-box name, and is only done when
                // the node exists and is enabled.
                var textBox1Identifier = new MVCViewElementNodeIdentifier(this.Model.IncludedAtt1);
                textBox1Identifier.Name = string.Format("frmMainForm_tblMainTable_rptRepeater_rpteCondition1_trElementRow_{0}_tdElement_txtTextBox1",rowIdxRepeater);
                this.Model.IncludedAtt1.NodeId = textBox1Identifier;
            }

            return textBox1;
        }                  
        
        /// <summary>
        /// Base elements are initialized first, then the form tree, and the after-initialize hook
        /// runs last so overrides see a complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // Main Form

            InitializeMainFormElement();

            this.OnAfterInitializeElements();
            
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            var returnValue = default(IValueWrapper<string>);
            var perspectiveItem = this.Model.CurrentPerspective;

            return returnValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            var returnValue = default(IValueWrapper<string>);
            var perspectiveItem = this.Model.CurrentPerspective;

            return returnValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            var returnValue = default(IValueWrapper<string>);
            var perspectiveItem = this.Model.CurrentPerspective;

            return returnValue;
        }

        /// <summary>
        /// Clears the form, table, button row, button cell and button fields, so the null guards in
        /// their Initialize methods let those elements be built again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrButtons = null;
            _frmMainFormTblMainTableTrButtonsTdButtons = null;
            _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh = null;
        }
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
                    }

        /// <summary>
        /// Refreshes the model with data from the form. It is triggered in response to the click of a button.
        /// </summary>
        /// <param name="frmData">Form data to update the view model.</param>
        public ActionResult Refresh(FormCollection frmData)
        {
        // With model storage off the model may not exist on a post, so it is rebuilt before the
        // form values are written into it.
        if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();   
            }
            // Form values are written to the value nodes before any credit or hook check, so the
            // model carries the posted data even when the action is refused.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult when the action is refused on an Ajax request, so the Ajax
            // caller gets no content back.
            ActionResult actionContent = new EmptyResult();
            // Credit check, before-action hook, the action itself, after-action hook, then credit
            // consumption only on success; a failed hook skips the action and both later steps.
            if (HasCreditsToPerformAction("IncludeInRepeaterTest.Refresh"))
            {
                if (ExecuteBeforeActionMetaAction("Refresh"))
                {
                    actionContent = RefreshInternal(frmData);
                    ExecuteAfterActionMetaAction("Refresh");
                    
                    if (IsActionSuccesful())
                    {
                        // Consumes credit
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".IncludeInRepeaterTest.Refresh", "IncludeInRepeaterTest", "AlraBex" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Refresh");
                
                    // A full-page request gets the whole view rebuilt with the current model so
                    // the added failure message can be shown; Ajax requests get none.
                    if(!Request.IsAjaxRequest())
                    {
                this.InitializeElements();
                        actionContent = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the hook failure: add the insufficient-credits message and
                // re-render the full view only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                this.InitializeElements();
                    actionContent = View(this.ViewName, Model);
                }
            }
            
            return actionContent;
        }


        /// <summary>
        /// Renders the main form after the model was refreshed with data from the form.
        /// </summary>
        /// <param name="frmData">Form data to update the view model.</param>
        protected virtual ActionResult RefreshInternal(FormCollection frmData)
        {
            
            // Initializes elements so they can be bound to the model
            this.InitializeMainFormElement();
                      
            // The form markup is written through this writer rather than returned as a view, so
            // the action result below only signals that nothing more is rendered.
            using(HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
            }
                    
            return new EmptyResult();
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds a model for the Index init action with the perspective field as it is, which may
        /// be null, unlike Index's own construction that falls back to a default.
        /// </summary>
        protected override IncludeInRepeaterTestModel CreateModel()
        {
            return new IncludeInRepeaterTestModel(IncludeInRepeaterTestInitActionEnum.Index, this._currentPerspective);
        }

        #endregion

        #region IncludeInRepeaterTestIndex

        /// <summary>
        /// The entry point for the IncludeInRepeaterTest action.
        /// </summary>
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
        // With model storage on, a new model replaces any stored one, and the hooks run in this
        // order: before instantiation, creation, after instantiation, attribute setup, default
        // values.
        if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new IncludeInRepeaterTestModel(IncludeInRepeaterTestInitActionEnum.Index, this._currentPerspective ?? IncludeInRepeaterTestPerspectiveEnum.IncludeInRepeaterConfigTestA);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }


            // Same credit and hook pattern as Refresh: an Ajax request that is refused gets this
            // EmptyResult.
            ActionResult actionContent = new EmptyResult();
            if (HasCreditsToPerformAction("IncludeInRepeaterTest.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionContent = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        // Consumes credit
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".IncludeInRepeaterTest.Index", "IncludeInRepeaterTest", "AlraBex" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                
                    if(!Request.IsAjaxRequest())
                    {
                this.InitializeElements();
                        actionContent = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                this.InitializeElements();
                    actionContent = View(this.ViewName, Model);
                }
            }
            
            return actionContent;
        }

        /// <summary>
        /// Internal implementation of the IncludeInRepeaterTest action.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Loads the model first; InitModel may start a redirect, in which case no view is
            // built.
            this.InitModel();
            
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Elements and view actions are only built when not suppressed, but the view is
            // returned either way.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// With perspective IncludeInRepeaterConfigTestA the result is
        /// Test/IncludeInRepeaterTest/Index?Perspective=IncludeInRepeaterConfigTestA, since
        /// AppendFormat writes the enum's name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Test/IncludeInRepeaterTest/Index");
            
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            
            return hyperLink.ToString();
        }
        #endregion
        /// <summary>
        /// Only a model created by the Index init action produces a link; a missing model or
        /// another init action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;           
            // Normal action
            if(Model != null && Model.InitAction == IncludeInRepeaterTestInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
                        
            return hyperLink;
        }

        /// <summary>
        /// With a model, only the IncludeInRepeaterConfigTestA perspective sets an id and any other
        /// perspective returns null; with no model the same id is returned as a default.
        /// </summary>
        protected override string GetPageId()
        {
            string id = null;
            
            if (this.Model != null)
            {
                
                switch(this.Model.CurrentPerspective)
                {
                    
                    case IncludeInRepeaterTestPerspectiveEnum.IncludeInRepeaterConfigTestA:                        
                        id = "20000123";
                        break;
                }
            }
            else
            {
                id = "20000123";
            }
                
            return id;
        }    
        
        /// <summary>
        /// Unlike GetPageId there is no default here, so a missing model or an unmatched
        /// perspective returns null.
        /// </summary>
        protected override string GetPackageId()
        {
            string id = null;
            
            if(this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    
                    case IncludeInRepeaterTestPerspectiveEnum.IncludeInRepeaterConfigTestA:
                        id = "test.20000123";
                        break;
                }
            }            
            return id;
        }

        /// <summary>
        /// Unless the init call is suppressed, asks the test service for the screen's initial data,
        /// copies it into the model and sets the page name from the screen label.
        /// </summary>
        protected override void InitModelInternal()
        {
        if(!AvoidCallingInitTransaction)
            {
                AlraBex.Services.Contracts.Test.InitIncludeInRepeaterTestModelResponseMessage resp;                                               
                // The client lives only for the call; the response is kept in resp so the model is
                // filled after the client is disposed.
                using(var client = new AlraBex.Services.Contracts.Test.TestServiceClient())                                               
                {
                    var req = new AlraBex.Services.Contracts.Test.InitIncludeInRepeaterTestModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context and then passes through
                    // FillInitModelRequestMessage, which overrides can use to add fields before
                    // the call.
                    FillInitModelRequestMessage(req);
                    resp = client.InitIncludeInRepeaterTestModel(req);
                }
                
                FillModel(resp);
                
                
                               this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "IncludeInRepeaterTest")); 

            }
        }

        protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitIncludeInRepeaterTestModelResponseMessage resp)
        {
            // A null IncludedAtt1 leaves the model's value as it was; otherwise OriginalValue is
            // set equal to the new Value so the node starts with both matching.
            if (resp.IncludedAtt1!= null)
            {
                this.Model.IncludedAtt1.Value = resp.IncludedAtt1;
                this.Model.IncludedAtt1.OriginalValue = this.Model.IncludedAtt1.Value;
            }
            // A null or empty RepeaterSource leaves the existing repeater value untouched;
            // otherwise a new node replaces it and each response string becomes one
            // StringValueNode child, so three strings give three repeater rows.
            if (resp.RepeaterSource != null && resp.RepeaterSource.Count > 0)
            {
                this.Model.RepeaterSource.Value = new NodeBase<StringValueNode>();
                this.Model.RepeaterSource.OriginalValue = this.Model.RepeaterSource.Value;
                foreach(string item in resp.RepeaterSource.Items)
                {
                    this.Model.RepeaterSource.Value.AddChildNode(new StringValueNode(item));
                }              
            }

            // Runs after both attributes are copied, so overrides see the filled model.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitIncludeInRepeaterTestModelRequestMessage req)
        {
        }
    }
}
