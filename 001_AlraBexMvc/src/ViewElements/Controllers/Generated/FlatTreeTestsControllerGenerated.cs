/*
 * Defines the abstract base controller for the FlatTreeTests screen in the ViewElements area. It
 * reports fixed release, area, controller, view and screen-code names, and it keeps nullable
 * fields for tree actions such as adding rows at a position, removing a line and adding or
 * removing filters. It also builds the screen's element tree on demand, starting from
 * InitializeMainFormElement. Each initializer returns at once if its field is already set.
 * Otherwise it creates the element, sets Controller, Id and ParentElement, then calls each child's
 * initializer and adds that child's field to its own collection. A parent field is always assigned
 * before its children are initialized, because each child reads that field as its ParentElement.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlraBex.Mvc.ViewElements.Controllers;
    using AlraBex.Mvc.ViewElements.Controllers.Generated;    
    using AlraBex.Mvc.ViewElements.Models;
    
    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.FlatTreeTestsModel>
    {
        /// <summary>
        /// Only AreaName returns this constant; ControllerName and ViewName return the same text as
        /// inline literals.
        /// </summary>
        private const string AREA_NAME = "ViewElements";
        private const string CONTROLLER_NAME = "FlatTreeTests";
        private const string VIEW_NAME = "FlatTreeTests";
    
        /// <summary>
        /// Gets the release name.
        /// </summary>
        public override string ReleaseName
        {
            // Fixed value that also forms the first dotted segment of ScreenCode.
            get { return "AlraBex"; }
        }
    
        /// <summary>
        /// Gets the area name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
    
        /// <summary>
        /// Gets the controller name.
        /// </summary>
        public override string ControllerName
        {
            // Returns the same literal that CONTROLLER_NAME holds.
            get { return "FlatTreeTests"; }
        }
    
        /// <summary>
        /// Gets the view name.
        /// </summary>
        public override string ViewName
        {
            // Returns the same literal that VIEW_NAME holds.
            get { return "FlatTreeTests"; }
        }
    
        /// <summary>
        /// Gets the screen code.
        /// </summary>
        public override string ScreenCode
        {
            // Joins ReleaseName, AreaName and ViewName with dots, "AlraBex" + "." + "ViewElements"
            // + "." + "FlatTreeTests"; the same prefix starts the key passed to the span
            // constructor in InitializeMainFormMainFormButtonsRowLabelButtonsElement.
            get { return "AlraBex.ViewElements.FlatTreeTests"; }
        }
    
        /// <summary>
        /// Nullable enums, so both start as null until something assigns them.
        /// </summary>
        private AlraBex.Mvc.ViewElements.Models.FlatTreeTestsPerspectiveEnum? _currentPerspective;
        private AlraBex.Mvc.ViewElements.Models.FlatTreeTestsInitActionEnum? _currentInitAction;
    
        /// <summary>
        /// Gets or sets the add at above reference line.
        /// </summary>
        public string AddAtAboveReferenceLine
        {
            // Plain pass-through with no checks, so null or empty strings are stored exactly as
            // given; every string property below follows the same pattern over its own backing
            // field.
            get { return _addAtAboveReferenceLine; }
            set { _addAtAboveReferenceLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the add at above reference parent line.
        /// </summary>
        public string AddAtAboveReferenceParentLine
        {
            // Holds the parent line used for an add above; only the Above and Bellow positions
            // keep a parent reference, while First and Last keep only a reference line.
            get { return _addAtAboveReferenceParentLine; }
            set { _addAtAboveReferenceParentLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the add at Bellow reference line.
        /// </summary>
        public string AddAtBellowReferenceLine
        {
            // The Bellow spelling is part of the public property name, so callers must use it as
            // written.
            get { return _addAtBellowReferenceLine; }
            set { _addAtBellowReferenceLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the add at Bellow reference parent line.
        /// </summary>
        public string AddAtBellowReferenceParentLine
        {
            get { return _addAtBellowReferenceParentLine; }
            set { _addAtBellowReferenceParentLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the add at first reference line.
        /// </summary>
        public string AddAtFirstReferenceLine
        {
            get { return _addAtFirstReferenceLine; }
            set { _addAtFirstReferenceLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the add at last reference line.
        /// </summary>
        public string AddAtLastReferenceLine
        {
            get { return _addAtLastReferenceLine; }
            set { _addAtLastReferenceLine = value; }
        }
    
        /// <summary>
        /// Gets or sets the remove line line identifier.
        /// </summary>
        public string RemoveLineLineIdentifier
        {
            // Identifies the line to remove; like the other setters it accepts any string,
            // including null.
            get { return _removeLineLineIdentifier; }
            set { _removeLineLineIdentifier = value; }
        }
    
        /// <summary>
        /// Gets or sets the add filter filter.
        /// </summary>
        public string AddFilterFilter
        {
            // Filter to add; it is stored in a field separate from the filter to remove, so both
            // can be held at once.
            get { return _addFilterFilter; }
            set { _addFilterFilter = value; }
        }
    
        /// <summary>
        /// Gets or sets the remove filter filter.
        /// </summary>
        public string RemoveFilterFilter
        {
            get { return _removeFilterFilter; }
            set { _removeFilterFilter = value; }
        }
    
        /// <summary>
        /// These bool? and Int32? fields are nullable, so an unset value stays distinct from false
        /// or zero.
        /// </summary>
        private bool? _updateAddRowAndExpandAddRowAndExpand;
        private bool? _updateAllExpandedRowsAllExpandedRow;
        /// <summary>
        /// Each add position has its own group of fields. Above and Bellow each hold a reference
        /// line, a reference parent line, a child-row count and a new-row filter. First and Last
        /// each hold a reference line, a child-row count and a new-row filter.
        /// </summary>
        private string _addAtAboveReferenceLine;
        private string _addAtAboveReferenceParentLine;
        private Int32? _addAtAboveChildRows;
        private string _addAtAboveNewRowFilter;
        private string _addAtBellowReferenceLine;
        private string _addAtBellowReferenceParentLine;
        private Int32? _addAtBellowChildRows;
        private string _addAtBellowNewRowFilter;
        private string _addAtFirstReferenceLine;
        private Int32? _addAtFirstChildRows;
        private string _addAtFirstNewRowFilter;
        private string _addAtLastReferenceLine;
        private Int32? _addAtLastChildRows;
        private string _addAtLastNewRowFilter;
        private string _removeLineLineIdentifier;
        private string _addFilterFilter;
        private string _removeFilterFilter;
    
        #region " View Elements "
        // Screen Element: frmMainForm
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        // Screen Element: tblMainForm
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;
        // Screen Element: trButtonsRow
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrButtonsRow;
        // Screen Element: tdLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrButtonsRowTdLabel;
        // Screen Element: spnButtons
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons;
        // Screen Element: tdElement
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrButtonsRowTdElement;
        // Screen Element: btnTestTriggersConditions
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTestTriggersConditions;
        // Screen Element: btnAddAtFirst
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddAtFirst;
        // Screen Element: btnAddAtLast
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddAtLast;
        // Screen Element: tdCell3
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrButtonsRowTdCell3;
        // Screen Element: trChildRowOptions
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrChildRowOptions;
        // Screen Element: tdCell1
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrChildRowOptionsTdCell1;
        // Screen Element: lblChildRowsLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblChildRowsLabel;
        // Screen Element: tdCell2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrChildRowOptionsTdCell2;
        // Screen Element: nbxChildRows
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxChildRows;
        // Screen Element: tdCell3
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrChildRowOptionsTdCell3;
        // Screen Element: trOptionsRow
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrOptionsRow;
        // Screen Element: tdCell1
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRowTdCell1;
        // Screen Element: lblAllExpandedRowLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllExpandedRowLabel;
        // Screen Element: tdCell2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRowTdCell2;
        // Screen Element: chkAllExpandedRow
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkAllExpandedRow;
        // Screen Element: tdCell3
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRowTdCell3;
        // Screen Element: trOptionsRow2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrOptionsRow2;
        // Screen Element: tdCell1
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRow2TdCell1;
        // Screen Element: lblAddRowAndExpandLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAddRowAndExpandLabel;
        // Screen Element: tdCell2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRow2TdCell2;
        // Screen Element: chkAddRowAndExpand
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkAddRowAndExpand;
        // Screen Element: tdCell3
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrOptionsRow2TdCell3;
        // Screen Element: trFlatTree
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrFlatTree;
        // Screen Element: tdLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrFlatTreeTdLabel;
        // Screen Element: spnFlatTree
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblMainFormTrFlatTreeTdLabelSpnFlatTree;
        // Screen Element: tdElement
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrFlatTreeTdElement;
        // Screen Element: fltFlatTree
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltFlatTree;
        // Screen Element: tdTreeFilters
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrFlatTreeTdTreeFilters;
        // Screen Element: spnGlobalFilters
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGlobalFilters;
        // Screen Element: selTreeFilters
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTreeFilters;
        // Screen Element: btnAddFilter
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddFilter;
        // Screen Element: btnRemoveFilter
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveFilter;
        // Screen Element: spnAppliedFiltesLabel
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAppliedFiltesLabel;
        // Screen Element: tblAppliedFiltersList
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAppliedFiltersList;
        // Screen Element: rptAppliedFiltersRep
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblAppliedFiltersListRptAppliedFiltersRep;
        // Screen Element: spnNewRowFilter
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNewRowFilter;
        // Screen Element: selNewRowFilterList
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selNewRowFilterList;
        #endregion
        
        #region " Variables Usage List "
        
        #endregion
        
        #region " AvailableScreenCodes "
        /// <summary>
        /// Starts as null and is created on first use by BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<String> availableScreenCodes;
    
        /// <summary>
        /// Get the list of popup screen codes used on breadCrumb.
        /// Use this method to add popup screens to breadCrumb. Only add screens that you really need as each screen
        /// indirectly adds all popup screens from the called screen.
        /// E.g.: availableScreenCodes.Add(NextWay.ResalesAgreements.Mvc.Controllers.ContractsControllerGenerated.ScreenCode)
        /// </summary>
        /// <returns>List of popup screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the first call builds the list and every later call gets the
            // same instance, so codes that callers add stay in place for the life of this
            // controller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
    
            // Never returns null: the list is empty until something adds codes to it.
            return availableScreenCodes;
        }
        #endregion
                
        #region " FullStructure Definition "
        /// <summary>
        /// Static, so both option creators are shared by every instance of this controller rather
        /// than held per request.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<StringValueNode> _firstStringOptionCreator;
        private static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<StringValueNode> _secondStringOptionCreator;
        #endregion
        
        /// <summary>
        /// FlatTreeTests Method: Flat Tree control unit tests
        /// </summary>
        
        #region " Screen Elements Definition "
        // Screen Element: frmMainForm; Description: ; DBField: FormSortColumn, FormSortDirection, FormPageNumber, FormExportType
        public virtual void InitializeMainFormElement() {
            // This guard makes repeated calls no-ops, so the tree is built once per controller
            // instance and children are never added twice to the same collection.
            if(_frmMainForm != null)
                return;
    
            // The root form and table elements pass null to their constructors, while the span
            // gets a dotted key built from ScreenCode and its Id.
            _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
            // Each element gets a back-reference to this controller; every initializer in this
            // class sets it.
            _frmMainForm.Controller = this;
            _frmMainForm.Id = "frmMainForm";
            // The collection must exist before the child initializer runs, since the Add below
            // writes into it.
            _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    
            // Must come after _frmMainForm is assigned, because the table initializer reads
            // _frmMainForm as its ParentElement; calling it first would leave that parent null.
            InitializeMainFormMainFormElement();
            _frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
    
            // Only the root form is placed in ViewData; the view reaches every other element by
            // walking ChildElements and Cells from here.
            ViewData["frmMainForm"] = _frmMainForm;
        }
    
        // Screen Element: tblMainForm; Description: 
        public virtual void InitializeMainFormMainFormElement() {
            // Same once-only guard; if the form initializer runs after this method was already
            // called elsewhere, the existing table is reused and added to the form.
            if(_frmMainFormTblMainForm != null)
                return;
    
            _frmMainFormTblMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            _frmMainFormTblMainForm.Controller = this;
            // Ids are the parent Id plus an underscore and the element's short name, e.g.
            // "frmMainForm" + "_" + "tblMainForm".
            _frmMainFormTblMainForm.Id = "frmMainForm_tblMainForm";
            _frmMainFormTblMainForm.ParentElement = _frmMainForm;
            _frmMainFormTblMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    
            // Rows are added in this exact order: buttons, child-row options, options, options 2,
            // then the flat tree. Reordering these pairs changes the row order in the table.
            InitializeMainFormMainFormButtonsRowElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrButtonsRow);
    
            InitializeMainFormMainFormChildRowOptionsElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrChildRowOptions);
    
            InitializeMainFormMainFormOptionsRowElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrOptionsRow);
    
            InitializeMainFormMainFormOptionsRow2Element();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrOptionsRow2);
    
            InitializeMainFormMainFormFlatTreeElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrFlatTree);
        }
    
        // Screen Element: trButtonsRow; Description: 
        public virtual void InitializeMainFormMainFormButtonsRowElement() {
            if(_frmMainFormTblMainFormTrButtonsRow != null)
                return;
    
            // Table rows, like the form and table, pass null to the constructor.
            _frmMainFormTblMainFormTrButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            _frmMainFormTblMainFormTrButtonsRow.Controller = this;
            _frmMainFormTblMainFormTrButtonsRow.Id = "frmMainForm_tblMainForm_trButtonsRow";
            _frmMainFormTblMainFormTrButtonsRow.ParentElement = _frmMainFormTblMainForm;
            // Rows keep their children in a Cells collection rather than ChildElements, so the
            // cell initializers below add to Cells.
            _frmMainFormTblMainFormTrButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
    
            // Three cells in fixed order: label, element, then the third cell; each initializer
            // runs before the Add that reads its field.
            InitializeMainFormMainFormButtonsRowLabelElement();
            _frmMainFormTblMainFormTrButtonsRow.Cells.Add(_frmMainFormTblMainFormTrButtonsRowTdLabel);
    
            InitializeMainFormMainFormButtonsRowElementElement();
            _frmMainFormTblMainFormTrButtonsRow.Cells.Add(_frmMainFormTblMainFormTrButtonsRowTdElement);
    
            InitializeMainFormMainFormButtonsRowCell3Element();
            _frmMainFormTblMainFormTrButtonsRow.Cells.Add(_frmMainFormTblMainFormTrButtonsRowTdCell3);
        }
    
        // Screen Element: tdLabel; Description: 
        public virtual void InitializeMainFormMainFormButtonsRowLabelElement() {
            if(_frmMainFormTblMainFormTrButtonsRowTdLabel != null)
                return;
    
            // The label cell is parented to the buttons row, which must already be assigned when
            // this runs.
            _frmMainFormTblMainFormTrButtonsRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            _frmMainFormTblMainFormTrButtonsRowTdLabel.Controller = this;
            _frmMainFormTblMainFormTrButtonsRowTdLabel.Id = "frmMainForm_tblMainForm_trButtonsRow_tdLabel";
            _frmMainFormTblMainFormTrButtonsRowTdLabel.ParentElement = _frmMainFormTblMainFormTrButtonsRow;
            // This collection receives the single span created by the next initializer.
            _frmMainFormTblMainFormTrButtonsRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    
            InitializeMainFormMainFormButtonsRowLabelButtonsElement();
            _frmMainFormTblMainFormTrButtonsRowTdLabel.ChildElements.Add(_frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons);
        }
    
        // Screen Element: spnButtons; Description: 
        public virtual void InitializeMainFormMainFormButtonsRowLabelButtonsElement() {
            // Once-only guard like the others, so the title wrapper below is created only on the
            // first call.
            if(_frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons != null)
                return;
    
            // One wrapper holding the literal "Tree Actions" is created, and the same instance is
            // given to HelpText, Title and Text, so all three show that text.
            StringValueWrapper AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TitleValue = new StringValueWrapper(@"Tree Actions");
            // The key is ScreenCode plus a dot plus this span's Id:
            // "AlraBex.ViewElements.FlatTreeTests" + "." +
            // "frmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons".
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("AlraBex.ViewElements.FlatTreeTests.frmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons");
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Controller = this;
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Id = "frmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons";
            // The span's parent is the label cell, which is assigned before this initializer is
            // called.
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.ParentElement = _frmMainFormTblMainFormTrButtonsRowTdLabel;
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.HelpText = AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TitleValue;
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Title = AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TitleValue;
            _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Text = AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TitleValue;
    
            // This branch runs only when Text holds a StringFormatValueWrapper, whose Values are
            // turned into a data-sentencevalues attribute. Any other kind of wrapper adds no
            // attribute.
            if(_frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<Object> AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TextValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TextStringWrapper = _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Values are read in order, and each gives exactly one list entry, so the list
                // length equals the number of values.
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valuesIterator in AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TextStringWrapper.Values)
                {
                    // Each entry has an empty key, and its value is the wrapped string or an empty
                    // string when HasValue is false. For example, a value "x" and an unset value
                    // give [{key:"", value:"x"}, {key:"", value:""}].
                    AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TextValues.Add(new { key = string.Empty, value = valuesIterator.HasValue ? valuesIterator.Value : string.Empty});
                }
                // The list is serialized with the helper meant for HTML attribute values and
                // stored on the span under data-sentencevalues, replacing any earlier entry with
                // that name.
                _frmMainFormTblMainFormTrButtonsRowTdLabelSpnButtons.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(AlraBexDotViewElementsDotFlatTreeTestsDotfrmMainForm_tblMainForm_trButtonsRow_tdLabel_spnButtons_TextValues);
            }
        }
    
        // Screen Element: tdElement; Description: 
        public virtual void InitializeMainFormMainFormButtonsRowElementElement() {
            // Same once-only guard, so the three buttons are added to this cell at most once.
            if(_frmMainFormTblMainFormTrButtonsRowTdElement != null)
                return;
    
            _frmMainFormTblMainFormTrButtonsRowTdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            _frmMainFormTblMainFormTrButtonsRowTdElement.Controller = this;
            _frmMainFormTblMainFormTrButtonsRowTdElement.Id = "frmMainForm_tblMainForm_trButtonsRow_tdElement";
            // Parented to the buttons row, so this cell must be initialized from
            // InitializeMainFormMainFormButtonsRowElement after that row is assigned.
            _frmMainFormTblMainFormTrButtonsRowTdElement.ParentElement = _frmMainFormTblMainFormTrButtonsRow;
            _frmMainFormTblMainFormTrButtonsRowTdElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    
            // The buttons are added in order: test triggers and conditions, add at first, add at
            // last. Each initializer is called just before the Add that reads its field, because
            // adding first would put a null entry in the collection.
            InitializeTestTriggersConditionsElement();
            _frmMainFormTblMainFormTrButtonsRowTdElement.ChildElements.Add(_btnTestTriggersConditions);
    
            InitializeAddAtFirstElement();
            _frmMainFormTblMainFormTrButtonsRowTdElement.ChildElements.Add(_btnAddAtFirst);
    
            InitializeAddAtLastElement();
            _frmMainFormTblMainFormTrButtonsRowTdElement.ChildElements.Add(_btnAddAtLast);
        }
        #endregion
    }
}
