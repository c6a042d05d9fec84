/*
 * Builds the tree of view elements for a screen that shows the fields of one entity model in two
 * field sets, each with a table of repeated child rows, and serves the screen's Index GET action.
 * Index creates the model and passes credit and before-action checks, and then IndexInternal loads
 * data: InitModelInternal sends the service an init request carrying the id kept in _indexId, and
 * FillModel copies the response into the model. InitializeElements then walks form, table, row,
 * cell and field sets down to the controls. Each fixed element is built only while its protected
 * field is null and is cached there, and a parent stores its field and child collection before it
 * calls the initializer of each child. Controls read the model through ValueNode lambdas and link
 * back to it through node identifiers, while repeater rows are built per item with the row index
 * in their Ids.
 */
using NextWay.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using AlraBex.Mvc.ModelTests.Models;



namespace AlraBex.Mvc.ModelTests.Controllers.Generated
{
    public abstract partial class SimpleGen2EntityTestsControllerGenerated : AlraBexControllerBase<SimpleGen2EntityTestsModel>
    {
        #region Auto-Referenced Elements

        /// <summary>
        /// Each field caches one element of the main form tree for the life of the controller
        /// instance. Its Initialize method builds the element only while the field is null, so a
        /// second InitializeElements call reuses the same objects instead of building new ones.
        /// Being protected, the fields let derived controllers reach the built elements, and
        /// CleanElements sets many of them back to null so that the next initialization builds
        /// those elements again.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRowTdField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainFormTrRowTdFieldFdsEntityArea;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaEntityTextAtt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaEntityTextAtt2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxEntityIntegerAtt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxEntityDecimalAtt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblEntitySimpleCompositionOne2Many;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaEntityAttGrp3TextAtt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxEntityAttGrp3IntegerAtt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblEntityAttGrp3SimpleCompositionOne2Many;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater;

        #endregion

        #region constants

        /// <summary>
        /// These names are returned by the AreaName, ControllerName and ViewName overrides.
        /// CONTROLLER_NAME is also passed with ScreenCode to the screen label lookup in
        /// InitModelInternal, and VIEW_NAME selects the view that Index and IndexInternal render.
        /// </summary>
        private const string AREA_NAME = "ModelTests";
        private const string CONTROLLER_NAME = "SimpleGen2EntityTests";
        private const string VIEW_NAME = "SimpleGen2EntityTests";

        #endregion
        #region VersionPerspective Attributes

        /// <summary>
        /// Nullable perspective handed to the model constructors. Index replaces null with
        /// DefaultPerspective, while CreateModel passes the field on as it is, null included, so
        /// the two paths can build models with different perspectives when this field has no value.
        /// </summary>
        private SimpleGen2EntityTestsPerspectiveEnum? _currentPerspective;

        #endregion

        /// <summary>
        /// Id received by Index and kept until FillInitModelRequestMessage copies it into the init
        /// request as EntityId. When the action is called without an id it stays null, and the
        /// request then carries null as well.
        /// </summary>
        private long? _indexId;

        #region base members

		/// <summary>
		/// Fixed release name, also passed as the last argument when Index records the credit for a
		/// successful view.
		/// </summary>
		public override string ReleaseName {
            get {
                return "AlraBex";
            }
        }

        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }

        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// ScreenCode begins every non-null resource key given to element constructors in this
        /// class, as in ScreenCode followed by ".txaEntityTextAtt". It also begins the credit key
        /// recorded by Index and is the lookup key for the page name in InitModelInternal, so
        /// changing it moves all of these keys at once.
        /// </summary>
        public override string ScreenCode {
            get {
                return "AlraBex.ModelTests.SimpleGen2EntityTests";
            }
        }

        /// <summary>
        /// Created on the first call of BreadCrumbAvailabledScreenCodes and kept for the controller
        /// instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Devolve a lista de ScreenCodes dos ecrãs que devem aparecer associados a este controller na etiqueta dos BreadCrumbs
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes ()
        {
            // Lazy creation means the same list object comes back on every call, so entries that
            // one caller adds are seen by later callers on this controller. Nothing in this class
            // adds entries, so the list starts empty.
            if (availableScreenCodes == null) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }

            return availableScreenCodes;
        }

        #endregion

        #region element initialization

        
        
        /// <summary>
        /// Root of the element tree. It builds the form, asks the main table initializer to build
        /// the whole subtree beneath it and attaches that table as the form's child. The form gets
        /// no ParentElement, since nothing above it is built here.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null test makes repeated calls harmless: once the form exists, a later call
            // neither rebuilds the subtree nor adds the table a second time, which would otherwise
            // leave two copies in ChildElements.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this, 
                    Id = "frmMainForm", 
                };

                // The form field and its child collection both exist before the child initializer
                // runs, because the child reads _frmMainForm to set its ParentElement; building
                // the child first would give it a null parent.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> frmMainFormChildElements = _frmMainForm.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeMainFormMainFormElement();
                // Adds the table the child initializer stored in its field, so by this point the
                // whole subtree under the form is complete.
                frmMainFormChildElements.Add(_frmMainFormTblMainForm);
                // Publishing the form under its Id lets the view fetch the built tree from
                // ViewData with the key "frmMainForm". The inner table, row and cell are not
                // stored in ViewData and are reached through ChildElements and Cells.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        
        
        /// <summary>
        /// Builds the main table under the form and gives it one row. Its ParentElement reads
        /// _frmMainForm, so InitializeMainFormElement has to assign that field first; called on its
        /// own before the form exists, the table would get a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainFormElement()
        {
            if (_frmMainFormTblMainForm == null) {
                _frmMainFormTblMainForm = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblMainForm", 
                    ParentElement = _frmMainForm, 
                };

                _frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> frmMainFormTblMainFormChildElements = _frmMainFormTblMainForm.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeMainFormMainFormRowElement();
                frmMainFormTblMainFormChildElements.Add(_frmMainFormTblMainFormTrRow);
            }
        }

        
        
        /// <summary>
        /// Builds the single row of the main table, again taking ParentElement from the field that
        /// the calling initializer has just assigned.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowElement()
        {
            if (_frmMainFormTblMainFormTrRow == null) {
                _frmMainFormTblMainFormTrRow = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblMainForm_trRow", 
                    ParentElement = _frmMainFormTblMainForm, 
                };

                // A row keeps its children in Cells, a MVCViewTableCellCollection, instead of the
                // ChildElements collection used by the form, the tables and the cells, so the cell
                // is added there.
                _frmMainFormTblMainFormTrRow.Cells = new MVCViewTableCellCollection();
                MVCViewTableCellCollection frmMainFormTblMainFormTrRowCells = _frmMainFormTblMainFormTrRow.Cells;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeMainFormMainFormRowFieldElement();
                frmMainFormTblMainFormTrRowCells.Add(_frmMainFormTblMainFormTrRowTdField);
            }
        }

        
        
        /// <summary>
        /// Builds the one cell of the row, with CSS class "Field", and fills it with the two field
        /// sets: the Entity area first and the EntityAttGrp3 area second.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowFieldElement()
        {
            if (_frmMainFormTblMainFormTrRowTdField == null) {
                _frmMainFormTblMainFormTrRowTdField = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblMainForm_trRow_tdField", 
                    CssClass = "Field", 
                    ParentElement = _frmMainFormTblMainFormTrRow, 
                };

                _frmMainFormTblMainFormTrRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> frmMainFormTblMainFormTrRowTdFieldChildElements = _frmMainFormTblMainFormTrRowTdField.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeMainFormMainFormRowFieldEntityAreaElement();
                frmMainFormTblMainFormTrRowTdFieldChildElements.Add(_frmMainFormTblMainFormTrRowTdFieldFdsEntityArea);
                // Both field sets take this cell as parent. Each is built by its own initializer
                // and added right after it, so swapping the two pairs of calls swaps the order of
                // the field sets in ChildElements.
                InitializeMainFormMainFormRowFieldEntityAttGrp3AreaElement();
                frmMainFormTblMainFormTrRowTdFieldChildElements.Add(_frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area);
            }
        }

        
        
        /// <summary>
        /// Builds the field set for the Entity group and fills it with four controls followed by
        /// the table of child rows, in the order in which the Add calls run.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowFieldEntityAreaElement()
        {
            if (_frmMainFormTblMainFormTrRowTdFieldFdsEntityArea == null) {
                // One wrapper instance is passed to HelpText, Title and Legend, so the three
                // properties refer to the same object carrying the text "Entity Area".
                IValueWrapper<string> _EntityArea_presentationLabel_string_label = (IValueWrapper<string>)new StringValueWrapper("Entity Area");
                // The constructor key is ScreenCode followed by "." and the element Id, and
                // SentenceCode extends that same key with ".ScreenElementHelpText". Renaming the
                // Id alone leaves these keys on the old name, so they have to be changed together.
                _frmMainFormTblMainFormTrRowTdFieldFdsEntityArea = new MVCViewFieldSet("AlraBex.ModelTests.SimpleGen2EntityTests.frmMainForm_tblMainForm_trRow_tdField_fdsEntityArea") {
                    Controller = this, 
                    Id = "frmMainForm_tblMainForm_trRow_tdField_fdsEntityArea", 
                    ParentElement = _frmMainFormTblMainFormTrRowTdField, 
                    HelpText = (IValueWrapper<string>)_EntityArea_presentationLabel_string_label, 
                    Title = (IValueWrapper<string>)_EntityArea_presentationLabel_string_label, 
                    Legend = (IValueWrapper<string>)_EntityArea_presentationLabel_string_label, 
                    SentenceCode = "AlraBex.ModelTests.SimpleGen2EntityTests.frmMainForm_tblMainForm_trRow_tdField_fdsEntityArea.ScreenElementHelpText", 
                };

                _frmMainFormTblMainFormTrRowTdFieldFdsEntityArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements = _frmMainFormTblMainFormTrRowTdFieldFdsEntityArea.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeEntityTextAttElement();
                // Each control is built by its own initializer and then added, giving the child
                // order TextAtt, TextAtt2, IntegerAtt, DecimalAtt and then the repeating table.
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements.Add(_txaEntityTextAtt);
                InitializeEntityTextAtt2Element();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements.Add(_txaEntityTextAtt2);
                InitializeEntityIntegerAttElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements.Add(_nbxEntityIntegerAtt);
                InitializeEntityDecimalAttElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements.Add(_nbxEntityDecimalAtt);
                InitializeEntitySimpleCompositionOne2ManyElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAreaChildElements.Add(_tblEntitySimpleCompositionOne2Many);
            }
        }

        
        
        /// <summary>
        /// Builds the text area bound to Model.Entity.Value.TextAtt, links that model node to the
        /// control through a node identifier, attaches a label and publishes the control in
        /// ViewData. Model.Entity.Value and its TextAtt node are dereferenced with no test, so both
        /// must be non-null when this runs; Index gives Model.Entity a fresh value through
        /// InitializeModelAttributes when model storage is enabled.
        /// </summary>
        public virtual void InitializeEntityTextAttElement()
        {
            if (_txaEntityTextAtt == null) {
                // Help text and title share this one wrapper object.
                IValueWrapper<string> _txaEntityTextAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                // Value receives the node as it is at this moment, while ValueNode is a lambda
                // that reads Model each time it is called. Code that goes through ValueNode
                // therefore sees a node put on the model after this point, while Value keeps
                // referring to the node read here.
                _txaEntityTextAtt = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityTextAtt") {
                    Controller = this, 
                    Id = "txaEntityTextAtt", 
                    Name = "txaEntityTextAtt", 
                    ValueNode = () => Model.Entity.Value.TextAtt, 
                    HelpText = (IValueWrapper<string>)_txaEntityTextAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_txaEntityTextAtt_toolTip_string_label, 
                    Value = Model.Entity.Value.TextAtt, 
                    MaxLength = 30, 
                };

                // The node identifier wraps the model node and carries the control's Name, so node
                // and control share the name "txaEntityTextAtt".
                MVCViewElementNodeIdentifier _txaEntityTextAttNodeId = null;
                _txaEntityTextAttNodeId = new MVCViewElementNodeIdentifier(Model.Entity.Value.TextAtt);
                _txaEntityTextAttNodeId.Name = "txaEntityTextAtt";
                // Storing the identifier on the model node is the link from model back to control:
                // anything holding the node can reach the control's name through NodeId.
                Model.Entity.Value.TextAtt.NodeId = _txaEntityTextAttNodeId;
                // Label is assigned here, before the MVCViewLabel below is created, because the
                // label takes its Text from this same Label property; moving this line after the
                // label's creation would give the label whatever Label held before.
                _txaEntityTextAttNodeId.Label = (IValueWrapper<string>)new StringValueWrapper("Entity TextAtt");

                MVCViewLabel _txaEntityTextAttLabel = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityTextAtt") {
                        Id = "EntityTextAttLabel", 
                        Controller = this, 
                        Text = _txaEntityTextAttNodeId.Label
                };
                // The label is not added to any ChildElements collection; it reaches the view only
                // through the control's AssociatedLabel.
                _txaEntityTextAtt.AssociatedLabel = _txaEntityTextAttLabel;
                // The ViewData key equals the control's Id and Name.
                ViewData["txaEntityTextAtt"] = _txaEntityTextAtt;
            }
        }

        
        
        /// <summary>
        /// Same steps as InitializeEntityTextAttElement, for the TextAtt2 node: a text area with
        /// MaxLength 30, a node identifier named "txaEntityTextAtt2", label text "Entity TextAtt2"
        /// and a ViewData entry under the same name.
        /// </summary>
        public virtual void InitializeEntityTextAtt2Element()
        {
            if (_txaEntityTextAtt2 == null) {
                IValueWrapper<string> _txaEntityTextAtt2_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                _txaEntityTextAtt2 = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityTextAtt2") {
                    Controller = this, 
                    Id = "txaEntityTextAtt2", 
                    Name = "txaEntityTextAtt2", 
                    ValueNode = () => Model.Entity.Value.TextAtt2, 
                    HelpText = (IValueWrapper<string>)_txaEntityTextAtt2_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_txaEntityTextAtt2_toolTip_string_label, 
                    Value = Model.Entity.Value.TextAtt2, 
                    MaxLength = 30, 
                };

                MVCViewElementNodeIdentifier _txaEntityTextAtt2NodeId = null;
                _txaEntityTextAtt2NodeId = new MVCViewElementNodeIdentifier(Model.Entity.Value.TextAtt2);
                _txaEntityTextAtt2NodeId.Name = "txaEntityTextAtt2";
                Model.Entity.Value.TextAtt2.NodeId = _txaEntityTextAtt2NodeId;
                _txaEntityTextAtt2NodeId.Label = (IValueWrapper<string>)new StringValueWrapper("Entity TextAtt2");

                MVCViewLabel _txaEntityTextAtt2Label = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityTextAtt2") {
                        Id = "EntityTextAtt2Label", 
                        Controller = this, 
                        Text = _txaEntityTextAtt2NodeId.Label
                };
                _txaEntityTextAtt2.AssociatedLabel = _txaEntityTextAtt2Label;
                ViewData["txaEntityTextAtt2"] = _txaEntityTextAtt2;
            }
        }

        
        
        /// <summary>
        /// Builds the numeric box for Model.Entity.Value.IntegerAtt. Unlike the text areas, its
        /// mask, Value and bounds are set in separate statements after construction rather than in
        /// the object initializer.
        /// </summary>
        public virtual void InitializeEntityIntegerAttElement()
        {
            if (_nbxEntityIntegerAtt == null) {
                IValueWrapper<string> _nbxEntityIntegerAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                _nbxEntityIntegerAtt = new MvcViewNumericBox("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityIntegerAtt") {
                    Controller = this, 
                    Id = "nbxEntityIntegerAtt", 
                    Name = "nbxEntityIntegerAtt", 
                    ValueNode = () => Model.Entity.Value.IntegerAtt, 
                    HelpText = (IValueWrapper<string>)_nbxEntityIntegerAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_nbxEntityIntegerAtt_toolTip_string_label, 
                };

                // The Integer mask is what sets this box apart from the DecimalAtt box, which is
                // built the same way but uses the Decimal mask.
                _nbxEntityIntegerAtt.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                _nbxEntityIntegerAtt.Value = Model.Entity.Value.IntegerAtt;
                // A lower bound is copied only when the node exists and its MinValue has a value;
                // otherwise the box keeps whatever MinValue it had after construction. A node
                // whose MinValue is 0 passes 0 on, while one with no MinValue leaves the box as it
                // was.
                if (Model.Entity.Value.IntegerAtt != null && Model.Entity.Value.IntegerAtt.MinValue != null && Model.Entity.Value.IntegerAtt.MinValue.HasValue) {
                    _nbxEntityIntegerAtt.MinValue = Model.Entity.Value.IntegerAtt.MinValue;
                }

                // Same rule for the upper bound. The two checks are independent, so a node may
                // pass on a minimum without a maximum, or a maximum without a minimum.
                if (Model.Entity.Value.IntegerAtt != null && Model.Entity.Value.IntegerAtt.MaxValue != null && Model.Entity.Value.IntegerAtt.MaxValue.HasValue) {
                    _nbxEntityIntegerAtt.MaxValue = Model.Entity.Value.IntegerAtt.MaxValue;
                }

                // NodeId is set on the node without a null test, so IntegerAtt has to be non-null
                // here; the guards above only decide whether bounds are copied.
                MVCViewElementNodeIdentifier _nbxEntityIntegerAttNodeId = null;
                _nbxEntityIntegerAttNodeId = new MVCViewElementNodeIdentifier(Model.Entity.Value.IntegerAtt);
                _nbxEntityIntegerAttNodeId.Name = "nbxEntityIntegerAtt";
                Model.Entity.Value.IntegerAtt.NodeId = _nbxEntityIntegerAttNodeId;

                MVCViewLabel _nbxEntityIntegerAttLabel = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityIntegerAtt") {
                        Id = "EntityIntegerAttLabel", 
                        Controller = this, 
                        Text = _nbxEntityIntegerAttNodeId.Label
                };
                _nbxEntityIntegerAtt.AssociatedLabel = _nbxEntityIntegerAttLabel;
                // Published under the box's Id so the view can find it by that key.
                ViewData["nbxEntityIntegerAtt"] = _nbxEntityIntegerAtt;
            }
        }

        
        
        /// <summary>
        /// Same shape as the integer box, bound to DecimalAtt, with the Decimal mask and with
        /// bounds copied from the DecimalAtt node under the same present-and-has-value rule.
        /// </summary>
        public virtual void InitializeEntityDecimalAttElement()
        {
            if (_nbxEntityDecimalAtt == null) {
                IValueWrapper<string> _nbxEntityDecimalAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                _nbxEntityDecimalAtt = new MvcViewNumericBox("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityDecimalAtt") {
                    Controller = this, 
                    Id = "nbxEntityDecimalAtt", 
                    Name = "nbxEntityDecimalAtt", 
                    ValueNode = () => Model.Entity.Value.DecimalAtt, 
                    HelpText = (IValueWrapper<string>)_nbxEntityDecimalAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_nbxEntityDecimalAtt_toolTip_string_label, 
                };

                // The Decimal mask lets the box take fractional values.
                _nbxEntityDecimalAtt.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
                _nbxEntityDecimalAtt.Value = Model.Entity.Value.DecimalAtt;
                // If the DecimalAtt node has MinValue 1.5 and no MaxValue, this test passes and
                // the next one fails, so only MinValue reaches the box.
                if (Model.Entity.Value.DecimalAtt != null && Model.Entity.Value.DecimalAtt.MinValue != null && Model.Entity.Value.DecimalAtt.MinValue.HasValue) {
                    _nbxEntityDecimalAtt.MinValue = Model.Entity.Value.DecimalAtt.MinValue;
                }

                if (Model.Entity.Value.DecimalAtt != null && Model.Entity.Value.DecimalAtt.MaxValue != null && Model.Entity.Value.DecimalAtt.MaxValue.HasValue) {
                    _nbxEntityDecimalAtt.MaxValue = Model.Entity.Value.DecimalAtt.MaxValue;
                }

                MVCViewElementNodeIdentifier _nbxEntityDecimalAttNodeId = null;
                _nbxEntityDecimalAttNodeId = new MVCViewElementNodeIdentifier(Model.Entity.Value.DecimalAtt);
                _nbxEntityDecimalAttNodeId.Name = "nbxEntityDecimalAtt";
                // As with IntegerAtt, the node is used here without a test, so DecimalAtt has to
                // be non-null by this point.
                Model.Entity.Value.DecimalAtt.NodeId = _nbxEntityDecimalAttNodeId;

                MVCViewLabel _nbxEntityDecimalAttLabel = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityDecimalAtt") {
                        Id = "EntityDecimalAttLabel", 
                        Controller = this, 
                        Text = _nbxEntityDecimalAttNodeId.Label
                };
                _nbxEntityDecimalAtt.AssociatedLabel = _nbxEntityDecimalAttLabel;
                ViewData["nbxEntityDecimalAtt"] = _nbxEntityDecimalAtt;
            }
        }

        
        
        /// <summary>
        /// Builds the table that holds the repeater for the Entity group's
        /// SimpleCompositionOne2Many collection and publishes it in ViewData. This table sets no
        /// ParentElement; its place in the tree comes from the Entity field set adding it to its
        /// ChildElements.
        /// </summary>
        public virtual void InitializeEntitySimpleCompositionOne2ManyElement()
        {
            if (_tblEntitySimpleCompositionOne2Many == null) {
                _tblEntitySimpleCompositionOne2Many = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "tblEntitySimpleCompositionOne2Many", 
                };

                _tblEntitySimpleCompositionOne2Many.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> tblEntitySimpleCompositionOne2ManyChildElements = _tblEntitySimpleCompositionOne2Many.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterElement();
                // The repeater is the table's only child. The rows are not built in this method;
                // they come from the ElementCreator that the repeater initializer installs.
                tblEntitySimpleCompositionOne2ManyChildElements.Add(_tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater);
                // Published under "tblEntitySimpleCompositionOne2Many"; the repeater and its rows
                // are reached through this table.
                ViewData["tblEntitySimpleCompositionOne2Many"] = _tblEntitySimpleCompositionOne2Many;
            }
        }

        
        
        /// <summary>
        /// Sets up the repeater for the Entity group's collection: the repeater element itself, a
        /// delegate that builds the elements for one item, and an ElementCreator that joins that
        /// delegate to the collection node. The collection node is also linked to the repeater
        /// through a node identifier when it is present and enabled.
        /// </summary>
        public virtual void InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterElement()
        {
            if (_tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater == null) {
                // ValueNode reads the collection from Model each time it is called, while the
                // ElementCreator below is given the collection node as it is at this moment.
                _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater = new MVCViewRepeater(null) {
                    Controller = this, 
                    Id = "tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater", 
                    ValueNode = () => Model.Entity.Value.SimpleCompositionOne2Many, 
                    ParentElement = _tblEntitySimpleCompositionOne2Many, 
                };

                // The delegate receives a row index and the item's value node. It is only defined
                // here and handed to the ElementCreator below; nothing in this method calls it, so
                // the index and item it works with are those it is later called with.
                MVCViewRepeaterElementCreator<SimpleGen2EntityModelValueNode> delegateElementCreatorSimpleCompositionOne2ManyRows = ((int rowIdxSimpleCompositionOne2ManyRowsRepeater, SimpleGen2EntityModelValueNode item) => {
                        // Each call builds a new repeater element tied to this repeater and to the
                        // row index. The lambda reads the repeater field when it runs, so it uses
                        // whatever repeater that field holds at that time.
                        MVCViewRepeaterElement createdSimpleCompositionOne2ManyRowsRepeaterElement = new MVCViewRepeaterElement(_tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater, rowIdxSimpleCompositionOne2ManyRowsRepeater, null) {
									Controller = this, 
								};

                        // One item is created per repeater element and will hold the table row;
                        // its ParentElement is the repeater element, giving the chain repeater
                        // element, item, row.
                        MVCViewRepeaterElementItem createdSimpleCompositionOne2ManyRowsRepeaterElementItem = new MVCViewRepeaterElementItem(createdSimpleCompositionOne2ManyRowsRepeaterElement, null) {
                             ParentElement = createdSimpleCompositionOne2ManyRowsRepeaterElement	
						};

                        createdSimpleCompositionOne2ManyRowsRepeaterElement.Items.Add(createdSimpleCompositionOne2ManyRowsRepeaterElementItem);

						// The row builder receives the item as parent together with the row index,
						// which the row and all of its cells and text areas put into their Ids.
						MVCViewTableRow tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowElement(createdSimpleCompositionOne2ManyRowsRepeaterElementItem, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
                        createdSimpleCompositionOne2ManyRowsRepeaterElementItem.Elements.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementReturnedValue);

                        return createdSimpleCompositionOne2ManyRowsRepeaterElement;
                    });

                // The ElementCreator pairs the collection node with the delegate. The node is read
                // through Model.Entity.Value directly, so the Entity value must exist at this
                // point; the test below guards only the node identifier.
                _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SimpleGen2EntityModelValueNode, SimpleGen2EntityModel>(Model.Entity.Value.SimpleCompositionOne2Many, delegateElementCreatorSimpleCompositionOne2ManyRows);

                // Only an entity that has a value, whose collection exists and is enabled, gets
                // its collection linked back to the repeater; otherwise the repeater is still
                // built and given its ElementCreator, just without the NodeId link.
                if (Model.Entity.HasValue && Model.Entity.Value.SimpleCompositionOne2Many != null && Model.Entity.Value.SimpleCompositionOne2Many.IsEnabled) {
                    MVCViewElementNodeIdentifier _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId = null;
                    _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId = new MVCViewElementNodeIdentifier(Model.Entity.Value.SimpleCompositionOne2Many);
                    _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId.Name = "tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater";
                    Model.Entity.Value.SimpleCompositionOne2Many.NodeId = _tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId;
                }
            }
        }

        
        
        /// <summary>
        /// Builds one table row for an item of the Entity group's collection, creating new objects
        /// on every call instead of caching them in fields, and fills it with four cells in the
        /// order TextAtt, TextAtt2, IntegerAtt, DecimalAtt. The parent passed in is the repeater
        /// element item created by the delegate.
        /// </summary>
        public virtual MVCViewTableRow InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowElement (//ViewRootElementType=MVCViewTableRow 
														MVCViewElement parent
														, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            // Row Ids end with the row index: for index 2 the Id ends in
            // "_trSimpleCompositionOne2ManyRow_2", and each cell appends its own suffix such as
            // "_tdTextAtt" to that.
            MVCViewTableRow result = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            // As for the main row, the cells go into Cells rather than ChildElements.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCellCollection tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells = result.Cells;
            // Each cell builder receives this row as parent and the same index. Cells are added in
            // call order, so the column order of the row follows the order of these pairs.
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttElement(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttReturnedValue);
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2ReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAtt2Element(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2ReturnedValue);
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttElement(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttReturnedValue);
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowDecimalAttElement(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttReturnedValue);

            return result;
        }

        
        
        /// <summary>
        /// Builds one cell for the item's TextAtt and places the text area inside it; the cell's Id
        /// is the row Id followed by "_tdTextAtt".
        /// </summary>
        public virtual MVCViewTableCell InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttElement (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElementChildElements = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement.ChildElements;
            // The cell is passed as parent to the text area builder, and the returned text area is
            // then added to the cell, so the parent link and the child entry point at each other.
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElementReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttTextAttElement(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElementChildElements.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElementReturnedValue);

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement;
        }

        
        
        /// <summary>
        /// Builds the text area for one item's TextAtt. Id and Name are the cell Id followed by
        /// "_txaTextAtt", so with row index 0 they end in
        /// "_trSimpleCompositionOne2ManyRow_0_tdTextAtt_txaTextAtt", which keeps the controls of
        /// different rows apart.
        /// </summary>
        public virtual MVCViewTextArea InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttTextAttElement (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            // The constructor key has "@" where the Id has the row index, so every row shares one
            // key while Ids and Names stay distinct per row.
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElement = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdTextAtt_txaTextAtt") {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.TextAtt, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label, 
                    Value = item.Value.TextAtt, 
                    MaxLength = 30, 
                };

            // The model node is linked to the control only if the item has a value and its TextAtt
            // node exists and is enabled. The text area above is built and returned whether or not
            // this test passes.
            if (item.HasValue && item.Value.TextAtt != null && item.Value.TextAtt.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId = null;
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId = new MVCViewElementNodeIdentifier(item.Value.TextAtt);
                // The identifier's Name is the same formatted string as the control's Id and Name,
                // row index included, so each row's node points to its own control.
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId.Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.TextAtt.NodeId = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId;
            }

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElement;
        }

        
        
        /// <summary>
        /// Same as the TextAtt cell, for TextAtt2, with the Id suffix "_tdTextAtt2" and a text area
        /// built by the TextAtt2 builder.
        /// </summary>
        public virtual MVCViewTableCell InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAtt2Element (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2Element = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt2", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2ElementChildElements = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2Element.ChildElements;
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2ElementReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAtt2TextAtt2Element(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2Element, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2ElementChildElements.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2ElementReturnedValue);

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2Element;
        }

        
        
        /// <summary>
        /// Text area for one item's TextAtt2, built and linked under the same rules as the TextAtt
        /// one, with MaxLength 30 and an Id and Name ending in "_tdTextAtt2_txaTextAtt2".
        /// </summary>
        public virtual MVCViewTextArea InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAtt2TextAtt2Element (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2Element = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdTextAtt2_txaTextAtt2") {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt2_txaTextAtt2", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt2_txaTextAtt2", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.TextAtt2, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2_toolTip_string_label, 
                    Value = item.Value.TextAtt2, 
                    MaxLength = 30, 
                };

            // Same link rule as for TextAtt: value present, node non-null and enabled.
            if (item.HasValue && item.Value.TextAtt2 != null && item.Value.TextAtt2.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2NodeId = null;
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2NodeId = new MVCViewElementNodeIdentifier(item.Value.TextAtt2);
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2NodeId.Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt2_txaTextAtt2", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.TextAtt2.NodeId = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2NodeId;
            }

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAtt2TextAtt2Element;
        }

        
        
        /// <summary>
        /// Cell for one item's IntegerAtt; its content is a text area, not the numeric box used for
        /// the Entity group's IntegerAtt outside the table.
        /// </summary>
        public virtual MVCViewTableCell InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttElement (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElementChildElements = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement.ChildElements;
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElementReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElementChildElements.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElementReturnedValue);

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement;
        }

        
        
        /// <summary>
        /// Text area bound to one item's IntegerAtt. No MaxLength, mask or bounds are set, unlike
        /// the text areas for the two text nodes and the numeric boxes outside the table.
        /// </summary>
        public virtual MVCViewTextArea InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdIntegerAtt_txaIntegerAtt") {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.IntegerAtt, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label, 
                    Value = item.Value.IntegerAtt, 
                };

            // An item's IntegerAtt node gets a NodeId only when the item has a value and the node
            // exists and is enabled.
            if (item.HasValue && item.Value.IntegerAtt != null && item.Value.IntegerAtt.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId = null;
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId = new MVCViewElementNodeIdentifier(item.Value.IntegerAtt);
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId.Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.IntegerAtt.NodeId = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId;
            }

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement;
        }

        
        
        /// <summary>
        /// Cell for one item's DecimalAtt, Id suffix "_tdDecimalAtt", holding a text area built by
        /// the DecimalAtt builder.
        /// </summary>
        public virtual MVCViewTableCell InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowDecimalAttElement (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElement = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdDecimalAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElementChildElements = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElement.ChildElements;
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttElementReturnedValue = InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowDecimalAttDecimalAttElement(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElement, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElementChildElements.Add(tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttElementReturnedValue);

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttElement;
        }

        
        
        /// <summary>
        /// Text area bound to one item's DecimalAtt; like the IntegerAtt one it has no MaxLength,
        /// and its Id and Name end in "_tdDecimalAtt_txaDecimalAtt".
        /// </summary>
        public virtual MVCViewTextArea InitializeEntitySimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowDecimalAttDecimalAttElement (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            MVCViewTextArea tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttElement = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdDecimalAtt_txaDecimalAtt") {
                    Controller = this, 
                    Id = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdDecimalAtt_txaDecimalAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdDecimalAtt_txaDecimalAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.DecimalAtt, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAtt_toolTip_string_label, 
                    Value = item.Value.DecimalAtt, 
                };

            // As in the other row builders, the NodeId link is skipped when the item or node fails
            // this test, but the control is still returned and added to its cell.
            if (item.HasValue && item.Value.DecimalAtt != null && item.Value.DecimalAtt.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttNodeId = null;
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttNodeId = new MVCViewElementNodeIdentifier(item.Value.DecimalAtt);
                tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttNodeId.Name = string.Format("tblEntitySimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdDecimalAtt_txaDecimalAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.DecimalAtt.NodeId = tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttNodeId;
            }

            return tblEntitySimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowDecimalAttDecimalAttElement;
        }

        
        
        /// <summary>
        /// Builds the second field set, for the EntityAttGrp3 group, holding its TextAtt text area,
        /// its IntegerAtt numeric box and its collection table in that order. It follows the Entity
        /// area pattern with EntityAttGrp3 in every key and Id, with fewer controls.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowFieldEntityAttGrp3AreaElement()
        {
            if (_frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area == null) {
                // As in the Entity area, one wrapper serves HelpText, Title and Legend, here
                // carrying the text "EntityAttGrp3 Area".
                IValueWrapper<string> _EntityAttGrp3Area_presentationLabel_string_label = (IValueWrapper<string>)new StringValueWrapper("EntityAttGrp3 Area");
                _frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area = new MVCViewFieldSet("AlraBex.ModelTests.SimpleGen2EntityTests.frmMainForm_tblMainForm_trRow_tdField_fdsEntityAttGrp3Area") {
                    Controller = this, 
                    Id = "frmMainForm_tblMainForm_trRow_tdField_fdsEntityAttGrp3Area", 
                    ParentElement = _frmMainFormTblMainFormTrRowTdField, 
                    HelpText = (IValueWrapper<string>)_EntityAttGrp3Area_presentationLabel_string_label, 
                    Title = (IValueWrapper<string>)_EntityAttGrp3Area_presentationLabel_string_label, 
                    Legend = (IValueWrapper<string>)_EntityAttGrp3Area_presentationLabel_string_label, 
                    SentenceCode = "AlraBex.ModelTests.SimpleGen2EntityTests.frmMainForm_tblMainForm_trRow_tdField_fdsEntityAttGrp3Area.ScreenElementHelpText", 
                };

                _frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3AreaChildElements = _frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeEntityAttGrp3TextAttElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3AreaChildElements.Add(_txaEntityAttGrp3TextAtt);
                InitializeEntityAttGrp3IntegerAttElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3AreaChildElements.Add(_nbxEntityAttGrp3IntegerAtt);
                InitializeEntityAttGrp3SimpleCompositionOne2ManyElement();
                frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3AreaChildElements.Add(_tblEntityAttGrp3SimpleCompositionOne2Many);
            }
        }

        
        
        /// <summary>
        /// Text area bound to Model.EntityAttGrp3.Value.TextAtt, with MaxLength 30, node identifier
        /// "txaEntityAttGrp3TextAtt" and label text "EntityAttGrp3 TextAtt";
        /// Model.EntityAttGrp3.Value and its TextAtt node must be non-null when it runs.
        /// </summary>
        public virtual void InitializeEntityAttGrp3TextAttElement()
        {
            if (_txaEntityAttGrp3TextAtt == null) {
                IValueWrapper<string> _txaEntityAttGrp3TextAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                _txaEntityAttGrp3TextAtt = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityAttGrp3TextAtt") {
                    Controller = this, 
                    Id = "txaEntityAttGrp3TextAtt", 
                    Name = "txaEntityAttGrp3TextAtt", 
                    ValueNode = () => Model.EntityAttGrp3.Value.TextAtt, 
                    HelpText = (IValueWrapper<string>)_txaEntityAttGrp3TextAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_txaEntityAttGrp3TextAtt_toolTip_string_label, 
                    Value = Model.EntityAttGrp3.Value.TextAtt, 
                    MaxLength = 30, 
                };

                MVCViewElementNodeIdentifier _txaEntityAttGrp3TextAttNodeId = null;
                _txaEntityAttGrp3TextAttNodeId = new MVCViewElementNodeIdentifier(Model.EntityAttGrp3.Value.TextAtt);
                _txaEntityAttGrp3TextAttNodeId.Name = "txaEntityAttGrp3TextAtt";
                Model.EntityAttGrp3.Value.TextAtt.NodeId = _txaEntityAttGrp3TextAttNodeId;
                // As for the Entity text areas, Label is assigned before the MVCViewLabel below
                // copies it into its Text.
                _txaEntityAttGrp3TextAttNodeId.Label = (IValueWrapper<string>)new StringValueWrapper("EntityAttGrp3 TextAtt");

                MVCViewLabel _txaEntityAttGrp3TextAttLabel = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.txaEntityAttGrp3TextAtt") {
                        Id = "EntityAttGrp3TextAttLabel", 
                        Controller = this, 
                        Text = _txaEntityAttGrp3TextAttNodeId.Label
                };
                _txaEntityAttGrp3TextAtt.AssociatedLabel = _txaEntityAttGrp3TextAttLabel;
                ViewData["txaEntityAttGrp3TextAtt"] = _txaEntityAttGrp3TextAtt;
            }
        }

        
        
        /// <summary>
        /// Numeric box for the EntityAttGrp3 IntegerAtt, with the Integer mask and with bounds
        /// copied only when the node has them, matching the Entity IntegerAtt box.
        /// </summary>
        public virtual void InitializeEntityAttGrp3IntegerAttElement()
        {
            if (_nbxEntityAttGrp3IntegerAtt == null) {
                IValueWrapper<string> _nbxEntityAttGrp3IntegerAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
                _nbxEntityAttGrp3IntegerAtt = new MvcViewNumericBox("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityAttGrp3IntegerAtt") {
                    Controller = this, 
                    Id = "nbxEntityAttGrp3IntegerAtt", 
                    Name = "nbxEntityAttGrp3IntegerAtt", 
                    ValueNode = () => Model.EntityAttGrp3.Value.IntegerAtt, 
                    HelpText = (IValueWrapper<string>)_nbxEntityAttGrp3IntegerAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)_nbxEntityAttGrp3IntegerAtt_toolTip_string_label, 
                };

                _nbxEntityAttGrp3IntegerAtt.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                _nbxEntityAttGrp3IntegerAtt.Value = Model.EntityAttGrp3.Value.IntegerAtt;
                if (Model.EntityAttGrp3.Value.IntegerAtt != null && Model.EntityAttGrp3.Value.IntegerAtt.MinValue != null && Model.EntityAttGrp3.Value.IntegerAtt.MinValue.HasValue) {
                    _nbxEntityAttGrp3IntegerAtt.MinValue = Model.EntityAttGrp3.Value.IntegerAtt.MinValue;
                }

                if (Model.EntityAttGrp3.Value.IntegerAtt != null && Model.EntityAttGrp3.Value.IntegerAtt.MaxValue != null && Model.EntityAttGrp3.Value.IntegerAtt.MaxValue.HasValue) {
                    _nbxEntityAttGrp3IntegerAtt.MaxValue = Model.EntityAttGrp3.Value.IntegerAtt.MaxValue;
                }

                MVCViewElementNodeIdentifier _nbxEntityAttGrp3IntegerAttNodeId = null;
                _nbxEntityAttGrp3IntegerAttNodeId = new MVCViewElementNodeIdentifier(Model.EntityAttGrp3.Value.IntegerAtt);
                _nbxEntityAttGrp3IntegerAttNodeId.Name = "nbxEntityAttGrp3IntegerAtt";
                // NodeId is set without a null test, so this group's IntegerAtt node has to exist
                // at this point.
                Model.EntityAttGrp3.Value.IntegerAtt.NodeId = _nbxEntityAttGrp3IntegerAttNodeId;

                MVCViewLabel _nbxEntityAttGrp3IntegerAttLabel = new MVCViewLabel("AlraBex.ModelTests.SimpleGen2EntityTests.nbxEntityAttGrp3IntegerAtt") {
                        Id = "EntityAttGrp3IntegerAttLabel", 
                        Controller = this, 
                        Text = _nbxEntityAttGrp3IntegerAttNodeId.Label
                };
                _nbxEntityAttGrp3IntegerAtt.AssociatedLabel = _nbxEntityAttGrp3IntegerAttLabel;
                ViewData["nbxEntityAttGrp3IntegerAtt"] = _nbxEntityAttGrp3IntegerAtt;
            }
        }

        
        
        /// <summary>
        /// Table for the EntityAttGrp3 collection. Like the Entity table it sets no ParentElement,
        /// holds only the repeater and is published in ViewData under its Id.
        /// </summary>
        public virtual void InitializeEntityAttGrp3SimpleCompositionOne2ManyElement()
        {
            if (_tblEntityAttGrp3SimpleCompositionOne2Many == null) {
                _tblEntityAttGrp3SimpleCompositionOne2Many = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "tblEntityAttGrp3SimpleCompositionOne2Many", 
                };

                _tblEntityAttGrp3SimpleCompositionOne2Many.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewElementCollection<MVCViewElement> tblEntityAttGrp3SimpleCompositionOne2ManyChildElements = _tblEntityAttGrp3SimpleCompositionOne2Many.ChildElements;

                // a assegurar alguma inserção futura de elementos na árvore
                InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterElement();
                tblEntityAttGrp3SimpleCompositionOne2ManyChildElements.Add(_tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater);
                ViewData["tblEntityAttGrp3SimpleCompositionOne2Many"] = _tblEntityAttGrp3SimpleCompositionOne2Many;
            }
        }

        
        
        /// <summary>
        /// Repeater for the EntityAttGrp3 collection, built like the Entity one but reading
        /// Model.EntityAttGrp3 and producing rows through the EntityAttGrp3 row builder.
        /// </summary>
        public virtual void InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterElement()
        {
            if (_tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater == null) {
                _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater = new MVCViewRepeater(null) {
                    Controller = this, 
                    Id = "tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater", 
                    ValueNode = () => Model.EntityAttGrp3.Value.SimpleCompositionOne2Many, 
                    ParentElement = _tblEntityAttGrp3SimpleCompositionOne2Many, 
                };

                // This delegate reads the EntityAttGrp3 repeater field and builds the repeater
                // element, its single item and the row for one collection item.
                MVCViewRepeaterElementCreator<SimpleGen2EntityModelValueNode> delegateElementCreatorSimpleCompositionOne2ManyRows = ((int rowIdxSimpleCompositionOne2ManyRowsRepeater, SimpleGen2EntityModelValueNode item) => {
                        MVCViewRepeaterElement createdSimpleCompositionOne2ManyRowsRepeaterElement = new MVCViewRepeaterElement(_tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater, rowIdxSimpleCompositionOne2ManyRowsRepeater, null) {
									Controller = this, 
								};

                        MVCViewRepeaterElementItem createdSimpleCompositionOne2ManyRowsRepeaterElementItem = new MVCViewRepeaterElementItem(createdSimpleCompositionOne2ManyRowsRepeaterElement, null) {
                             ParentElement = createdSimpleCompositionOne2ManyRowsRepeaterElement	
						};

                        createdSimpleCompositionOne2ManyRowsRepeaterElement.Items.Add(createdSimpleCompositionOne2ManyRowsRepeaterElementItem);

						MVCViewTableRow tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementReturnedValue = InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowElement(createdSimpleCompositionOne2ManyRowsRepeaterElementItem, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
                        createdSimpleCompositionOne2ManyRowsRepeaterElementItem.Elements.Add(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementReturnedValue);

                        return createdSimpleCompositionOne2ManyRowsRepeaterElement;
                    });

                // The ElementCreator for this repeater joins the EntityAttGrp3 collection node
                // with the delegate above; Model.EntityAttGrp3.Value must be non-null here.
                _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SimpleGen2EntityModelValueNode, SimpleGen2EntityModel>(Model.EntityAttGrp3.Value.SimpleCompositionOne2Many, delegateElementCreatorSimpleCompositionOne2ManyRows);

                // The collection is linked back only when EntityAttGrp3 has a value and its
                // collection exists and is enabled.
                if (Model.EntityAttGrp3.HasValue && Model.EntityAttGrp3.Value.SimpleCompositionOne2Many != null && Model.EntityAttGrp3.Value.SimpleCompositionOne2Many.IsEnabled) {
                    MVCViewElementNodeIdentifier _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId = null;
                    _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId = new MVCViewElementNodeIdentifier(Model.EntityAttGrp3.Value.SimpleCompositionOne2Many);
                    _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId.Name = "tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater";
                    Model.EntityAttGrp3.Value.SimpleCompositionOne2Many.NodeId = _tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterNodeId;
                }
            }
        }

        
        
        /// <summary>
        /// Row for one EntityAttGrp3 item, with two cells, TextAtt then IntegerAtt, against four in
        /// the Entity group's rows. Its Ids start with "tblEntityAttGrp3", so they differ from
        /// Entity rows that have the same index.
        /// </summary>
        public virtual MVCViewTableRow InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowElement (//ViewRootElementType=MVCViewTableRow 
														MVCViewElement parent
														, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableRow result = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCellCollection tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells = result.Cells;
            MVCViewTableCell tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttReturnedValue = InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttElement(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttReturnedValue);
            MVCViewTableCell tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttReturnedValue = InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttElement(result, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowElementCells.Add(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttReturnedValue);

            return result;
        }

        
        
        /// <summary>
        /// Cell for the TextAtt of one EntityAttGrp3 item, Id suffix "_tdTextAtt".
        /// </summary>
        public virtual MVCViewTableCell InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttElement (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElementChildElements = tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement.ChildElements;
            MVCViewTextArea tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElementReturnedValue = InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttTextAttElement(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElementChildElements.Add(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElementReturnedValue);

            return tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttElement;
        }

        
        
        public virtual MVCViewTextArea InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowTextAttTextAttElement (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            // Key with "@" in place of the row index, shared by all rows of this table.
            MVCViewTextArea tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElement = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdTextAtt_txaTextAtt") {
                    Controller = this, 
                    Id = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.TextAtt, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAtt_toolTip_string_label, 
                    Value = item.Value.TextAtt, 
                    MaxLength = 30, 
                };

            // Link rule for an EntityAttGrp3 item's TextAtt: value present, node non-null and
            // enabled.
            if (item.HasValue && item.Value.TextAtt != null && item.Value.TextAtt.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId = null;
                tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId = new MVCViewElementNodeIdentifier(item.Value.TextAtt);
                tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId.Name = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdTextAtt_txaTextAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.TextAtt.NodeId = tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttNodeId;
            }

            return tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowTextAttTextAttElement;
        }

        
        
        /// <summary>
        /// Cell for the IntegerAtt of one EntityAttGrp3 item, holding a text area rather than a
        /// numeric box.
        /// </summary>
        public virtual MVCViewTableCell InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttElement (//ViewRootElementType=MVCViewTableCell 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            MVCViewTableCell tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ParentElement = parent, 
                };

            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElementCollection<MVCViewElement> tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElementChildElements = tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement.ChildElements;
            MVCViewTextArea tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElementReturnedValue = InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement, item, /*rowIdx*/rowIdxSimpleCompositionOne2ManyRowsRepeater);
            tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElementChildElements.Add(tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElementReturnedValue);

            return tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttElement;
        }

        
        
        /// <summary>
        /// Text area for an EntityAttGrp3 item's IntegerAtt, with no MaxLength set; its Id and Name
        /// carry the row index.
        /// </summary>
        public virtual MVCViewTextArea InitializeEntityAttGrp3SimpleCompositionOne2ManySimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalElementsSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement (//ViewRootElementType=MVCViewTextArea 
												MVCViewElement parent
												, SimpleGen2EntityModelValueNode item, int rowIdxSimpleCompositionOne2ManyRowsRepeater)
        {
            IValueWrapper<string> tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label = (IValueWrapper<string>)new StringValueWrapper("");
            MVCViewTextArea tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement = new MVCViewTextArea("AlraBex.ModelTests.SimpleGen2EntityTests.tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow@_tdIntegerAtt_txaIntegerAtt") {
                    Controller = this, 
                    Id = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    Name = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater), 
                    ValueNode = () => item.Value.IntegerAtt, 
                    ParentElement = parent, 
                    HelpText = (IValueWrapper<string>)tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label, 
                    Title = (IValueWrapper<string>)tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAtt_toolTip_string_label, 
                    Value = item.Value.IntegerAtt, 
                };

            // The NodeId link is skipped when the item or node fails this test, but the control is
            // still returned.
            if (item.HasValue && item.Value.IntegerAtt != null && item.Value.IntegerAtt.IsEnabled) {
                MVCViewElementNodeIdentifier tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId = null;
                tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId = new MVCViewElementNodeIdentifier(item.Value.IntegerAtt);
                tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId.Name = string.Format("tblEntityAttGrp3SimpleCompositionOne2Many_rptSimpleCompositionOne2ManyRowsRepeater_rpteSimpleCompositionOne2ManyConditionalElements_trSimpleCompositionOne2ManyRow_{0}_tdIntegerAtt_txaIntegerAtt", rowIdxSimpleCompositionOne2ManyRowsRepeater);
                item.Value.IntegerAtt.NodeId = tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttNodeId;
            }

            return tblEntityAttGrp3SimpleCompositionOne2ManyRptSimpleCompositionOne2ManyRowsRepeaterSimpleCompositionOne2ManyConditionalSimpleCompositionOne2ManyRowIntegerAttIntegerAttElement;
        }



        /// <summary>
        /// Entry point for building the screen's elements. The base class's initialization runs
        /// first, then the main form tree, then the OnAfterInitializeElements hook, so the hook can
        /// read every element that InitializeMainFormElement stored in the fields and in ViewData.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();            
                                                
            // Because the main form initializers are guarded by their fields, calling
            // InitializeElements again without CleanElements builds nothing new in this tree.
            InitializeMainFormElement();
            // call initialisation on view part           
            OnAfterInitializeElements();
        }

        #endregion


        #region Perspective placeholders Initialization

        /// <summary>
        /// These three placeholder methods return null for any key and element, whatever the
        /// current perspective; being protected and virtual, they can be overridden by a derived
        /// controller.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> toReturn = null;

            SimpleGen2EntityTestsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return toReturn;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;

            SimpleGen2EntityTestsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return toReturn;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;

            SimpleGen2EntityTestsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return toReturn;
        }

        #endregion

        #region infra-structure

        /// <summary>
        /// Sets the listed element fields back to null, so the next call of their initializers
        /// builds fresh elements instead of returning early. ViewData is not touched, so entries
        /// published earlier stay until the initializers replace them under the same keys.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainForm = null;
            _frmMainFormTblMainFormTrRow = null;
            _frmMainFormTblMainFormTrRowTdField = null;
            _frmMainFormTblMainFormTrRowTdFieldFdsEntityArea = null;
            _txaEntityTextAtt = null;
            _txaEntityTextAtt2 = null;
            _nbxEntityIntegerAtt = null;
            _nbxEntityDecimalAtt = null;
            _tblEntitySimpleCompositionOne2Many = null;
            _frmMainFormTblMainFormTrRowTdFieldFdsEntityAttGrp3Area = null;
            _txaEntityAttGrp3TextAtt = null;
            _nbxEntityAttGrp3IntegerAtt = null;
            _tblEntityAttGrp3SimpleCompositionOne2Many = null;
        }

        protected override void SetModelDefaultValues()
        {
            // atribuição dos valores por omissão, se os houver
        }
        
        /// <summary>
        /// Gives each of the four groups on the model, Entity and EntityAttGrp2 to EntityAttGrp4, a
        /// new SimpleGen2EntityModel. FillModel later passes these instances to the adapter, and a
        /// group whose part is missing from the service response keeps the instance set here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.Entity.Value = new SimpleGen2EntityModel();
            Model.EntityAttGrp2.Value = new SimpleGen2EntityModel();
            Model.EntityAttGrp3.Value = new SimpleGen2EntityModel();
            Model.EntityAttGrp4.Value = new SimpleGen2EntityModel();
        }

        #region Model Attributes Extraction
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
			return;
        }
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion

        /// <summary>
        /// Builds the model with Index as init action and the stored perspective as it is, null
        /// included, whereas Index itself substitutes DefaultPerspective for null.
        /// </summary>
        protected override AlraBex.Mvc.ModelTests.Models.SimpleGen2EntityTestsModel CreateModel()
        {
            return new SimpleGen2EntityTestsModel(
                                                SimpleGen2EntityTestsInitActionEnum.Index
                                                , _currentPerspective
                                                );
        }
        
        /// <summary>
        /// GET handler of the screen. It stores the id, rebuilds the model when model storage is
        /// enabled, then runs the action only if the user has credits and the before-action meta
        /// action succeeds. On either failure it adds a message and, for a normal request, still
        /// renders the view with the model it has; an Ajax request that fails either check gets an
        /// EmptyResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
			// Stored before anything else so that FillInitModelRequestMessage can put this id into
			// the init request.
			_indexId = id;
            // With model storage disabled none of these steps run and the model is not replaced
            // here.
            if (ModelStorageEnabled)
            {
				BeforeModelInstanciation();

                // A null _currentPerspective falls back to DefaultPerspective, so a request
                // without a perspective still gets the default one.
                Model = new SimpleGen2EntityTestsModel(
                                                SimpleGen2EntityTestsInitActionEnum.Index
                                                , _currentPerspective == null ? SimpleGen2EntityTestsPerspectiveEnum.DefaultPerspective : _currentPerspective);

                // The hooks bracket the construction. Attributes are created before
                // ProcessIndexBoundArguments and SetModelDefaultValues so that both later steps
                // run on a model whose four groups already have values, and
                // UpdateCurrentContextUrl runs last, once the model is complete.
                AfterModelInstanciation();
                
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Default result for paths that produce nothing else, such as a failed check on an
            // Ajax request.
            ActionResult toReturn = new EmptyResult();

            // The credit check uses the key "SimpleGen2EntityTests.Index", while the credit
            // recorded after success uses the longer key built from ScreenCode.
            if (HasCreditsToPerformAction("SimpleGen2EntityTests.Index")) {
				if(ExecuteBeforeActionMetaAction("Index")) {
					// IndexInternal loads the data and builds the view; its result replaces the
					// EmptyResult.
					toReturn = IndexInternal();
					{
						// The after-action meta action runs whatever IndexInternal returned,
						// including an EmptyResult for a redirect.
						ExecuteAfterActionMetaAction("Index");

						// Credit is recorded only when the action reports success, with the key
						// ScreenCode followed by ".SimpleGen2EntityTests.Index", the controller
						// name and the release name.
						if (IsActionSuccesful()) {
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimpleGen2EntityTests.Index", "SimpleGen2EntityTests", "AlraBex");
						}
					}
				} else {
					// When the before-action meta action refuses, IndexInternal is skipped and a
					// failure message is added for the named action.
					this.AddExecuteBeforeActionFailedMessage("Index");
					
					if (!Request.IsAjaxRequest()) {
						// Elements are built here because IndexInternal, which normally builds
						// them, did not run.
						this.InitializeElements();
						toReturn = base.View(this. ViewName, Model);
					}
				}
            } else {
                // Same fallback as for a refused meta action, with the insufficient-credits
                // message instead.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    toReturn = base.View(this. ViewName, Model);
                }
            }
            
            return toReturn;
        }

        /// <summary>
        /// Loads the model, then builds elements and view actions unless told to avoid it, and
        /// renders the view; a redirect started during loading ends the method with an EmptyResult.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel comes first because the element initializers read Model when they run, so
            // the elements built afterwards bind to the loaded model nodes.
            this.InitModel();

            // Nothing else is built or rendered while IsRequestBeingRedirected is true.
            if (IsRequestBeingRedirected) {
                // a resposta ao pedido está a ser redireccionada
                return new EmptyResult();
            }
            
            // With AvoidInitializingElements set, the view is rendered without calling
            // InitializeElements or InitializeViewActions here.
            if (!AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this. ViewName, Model);
        }

        /// <summary>
        /// Empty hook that Index calls between InitializeModelAttributes and SetModelDefaultValues
        /// when model storage is enabled.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds the relative link to this screen's Index action with the perspective as query
        /// string. With DefaultPerspective the result is
        /// "ModelTests/SimpleGen2EntityTests/Index?Perspective=DefaultPerspective", the enum value
        /// written by its name through AppendFormat; the id passed to Index is not part of the
        /// link.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {         
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("ModelTests/SimpleGen2EntityTests/Index");
			
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            
            return hyperLinkBuilder.ToString();
        }
        
        /// <summary>
        /// Returns the Index link only when a model exists and was created for the Index init
        /// action; any other state gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            
            if (Model != null && Model.InitAction == SimpleGen2EntityTestsInitActionEnum.Index){
                hyperLink = GetIndexHyperLink();
            }

            return hyperLink;
        }

    	/**
    	 * Obter o identificador do URL na tabela Frm_Page
    	 * 
    	 */
    	protected override string GetPageId()
        {
            // With no model the page id is returned; with a model it is returned only for
            // DefaultPerspective, so any other perspective yields null.
            string pageId = null;
            
            if (Model != null) {
                if (Model.CurrentPerspective == SimpleGen2EntityTestsPerspectiveEnum.DefaultPerspective) {
                    pageId = "20000363";
                } 
            } else {
				pageId = "20000363";
            }
            return pageId;
        }

    	/**
    	 * Obter o identificador do URL na tabela Frm_Package
    	 * 
    	 */
    	protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here; the package id is only returned
            // for a model in DefaultPerspective.
            string packageId = null;
            
            if (Model != null) {              
                if (Model.CurrentPerspective == SimpleGen2EntityTestsPerspectiveEnum.DefaultPerspective) {
                    packageId = "model.tests.20000363";
                } 
            }
            return packageId;
        }
                
        /// <summary>
        /// Loads the model from the service unless AvoidCallingInitTransaction is set: it builds an
        /// init request for the current user, fills it, sends it, copies the response into the
        /// model and sets the page name.
        /// </summary>
        protected override void InitModelInternal()
        {
			if(!AvoidCallingInitTransaction) {
				InitSimpleGen2EntityTestsModelResponseMessage resp;
				// The using block disposes the client once the response is received, before the
				// model is filled; resp is declared outside the block so it is still available
				// after disposal.
				using (ModelTestsServiceClient agent = new ModelTestsServiceClient()) {
					// The request starts from the current user context;
					// FillInitModelRequestMessage then adds the entity id and the init action
					// name.
					InitSimpleGen2EntityTestsModelRequestMessage req = new InitSimpleGen2EntityTestsModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = agent.InitSimpleGen2EntityTestsModel(req);
				}

				// FillModel reads the response's parts directly, so the service call has to return
				// a response object.
				this.FillModel(resp);
                // The page name comes from the screen label sentence looked up with ScreenCode and
                // CONTROLLER_NAME, and it is set only on this path, not when the init transaction
                // is skipped.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, CONTROLLER_NAME));
			}
        }
        
        /// <summary>
        /// Copies each part of the response into the matching model group through
        /// ModelTestsModelsAdapter.Transform, which receives the current group value and the
        /// response part. A null part leaves its group untouched, so it keeps the value
        /// InitializeModelAttributes gave it.
        /// </summary>
        protected virtual void FillModel(InitSimpleGen2EntityTestsModelResponseMessage resp)
        {
            if (resp.Entity != null) {
                Model.Entity.Value = ModelTestsModelsAdapter.Transform(Model.Entity.Value, resp.Entity);
                // OriginalValue is set from Value right after the transform, so both hold the
                // result of this load.
                Model.Entity.OriginalValue = Model.Entity.Value;
            }
            if (resp.EntityAttGrp2 != null) {
                Model.EntityAttGrp2.Value = ModelTestsModelsAdapter.Transform(Model.EntityAttGrp2.Value, resp.EntityAttGrp2);
                Model.EntityAttGrp2.OriginalValue = Model.EntityAttGrp2.Value;
            }
            if (resp.EntityAttGrp3 != null) {
                Model.EntityAttGrp3.Value = ModelTestsModelsAdapter.Transform(Model.EntityAttGrp3.Value, resp.EntityAttGrp3);
                Model.EntityAttGrp3.OriginalValue = Model.EntityAttGrp3.Value;
            }
            if (resp.EntityAttGrp4 != null) {
                Model.EntityAttGrp4.Value = ModelTestsModelsAdapter.Transform(Model.EntityAttGrp4.Value, resp.EntityAttGrp4);
                Model.EntityAttGrp4.OriginalValue = Model.EntityAttGrp4.Value;
            }
            
            // The hook runs once after all four groups are handled, even if every part of the
            // response was null.
            OnAfterFillModel();
        }

        /// <summary>
        /// Adds the Index-specific fields to the init request: the id kept by Index and the init
        /// action name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSimpleGen2EntityTestsModelRequestMessage req)
        {
                // The loop body runs at most once because it ends in break, so it works as an if
                // on the Index init action; with any other init action the request keeps EntityId
                // and ControllerInitActionName as the constructor left them.
                while (Model.InitAction == SimpleGen2EntityTestsInitActionEnum.Index)
                {
                    req.EntityId = _indexId;
                    // The action name is the enum member's name, "Index".
                    req.ControllerInitActionName = SimpleGen2EntityTestsInitActionEnum.Index.ToString();
                    break;
                }
        }
        
        
        #endregion
    }

}
