/*
 * Defines an abstract MVC controller for a load-test screen. It builds a server-side tree of view
 * elements: a form, a table, two rows with field sets, a file-path text area and two buttons. It
 * also exposes three GET actions that render that tree with the model. Each Initialize…Element
 * method creates its node only while its backing field is null, sets the parent, initializes and
 * adds its children, and registers selected nodes in ViewData by Id; CleanElements nulls every
 * field so the next InitializeElements rebuilds everything. Every action passes a credit check and
 * a before-action hook before its Internal method runs, and the credit is recorded only after a
 * successful run. CallOpenFileLoadTest stores its filePath argument in a field and copies it into
 * Model.FilePath when model storage is enabled.
 */
namespace AlraBex.Mvc.LoadTests.Controllers.Generated
{
    using AlraBex.Mvc.LoadTests.Models;
    using AlraBex.Services.Contracts.LoadTests;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Abstract, so a concrete subclass is needed; most members are virtual, so that subclass can
    /// override element construction, action bodies and model filling.
    /// </summary>
    public abstract class LoadTestsControllerGenerated : AlraBexControllerBase<LoadTestsModel>
    {
        
        private const string AREA_NAME = "LoadTests";
        
        private const string CONTROLLER_NAME = "LoadTests";
        
        private const string VIEW_NAME = "LoadTests";
        
        /// <summary>
        /// Gets the current release name.
        /// </summary>
        /// <value>
        /// The current release name.
        /// </value>
        public override string ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }
        
        /// <summary>
        /// Gets the current area name.
        /// </summary>
        /// <value>
        /// The current area name.
        /// </value>
        public override string AreaName
        {
            get
            {
                return "LoadTests";
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get
            {
                return "LoadTests";
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            get
            {
                return "LoadTests";
            }
        }

        /// <summary>
        /// Gets the screen code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of credit keys, so for Index the key becomes
                // "AlraBex.LoadTests.LoadTests" + ".LoadTests.Index" =
                // "AlraBex.LoadTests.LoadTests.LoadTests.Index".
                return "AlraBex.LoadTests.LoadTests";
            }
        }

        /// <summary>
        /// Breadcrumbs the availabled screen codes.
        /// </summary>
        /// <returns>The list of availabled screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list on first call only and then hands back that same instance, so
            // entries a caller adds persist for the life of this controller instance; nothing in
            // this class adds any.
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// The current perspective.
        /// </summary>
        private LoadTestsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Holds the raw filePath argument of CallOpenFileLoadTest from action entry until
        /// ProcessCallOpenFileLoadTestBoundArguments copies it into the model.
        /// </summary>
        private string _callOpenFileLoadTestFilePath;

        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes; null until that method is first
        /// called.
        /// </summary>
        private List<string> availableScreenCodes;



        
        /// <summary>
        /// (Re-)Initialize the Form Main Form element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the method idempotent, so a second call adds no duplicate
            // children; to rebuild the form, CleanElements must null the fields first.
            if ((_frmMainForm == null))
            {
                _frmMainForm = new MVCViewForm()
                {
                        Controller = this,
                        Id = "frmMainForm"
                    };
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                // Must run after _frmMainForm is assigned, because the table initializer reads
                // _frmMainForm as its ParentElement; the table field it fills is added on the next
                // line.
                InitializeMainFormMainFormElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
                // Registers the form under its Id "frmMainForm", so the view can fetch the root of
                // the tree from ViewData.
                ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }

        /// <summary>
        /// Root of the element tree; every element field below uses null to mean not yet built,
        /// which is the condition each initializer checks.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Table under the form, holding the open-file row first and the exception row second.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainForm;
        
        protected MVCViewTableRow _frmMainFormTblMainFormTrCallOpenFileLoadTestRow;
        
        protected MVCViewTableCell _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField;
        
        protected MVCViewFieldSet _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet;
        
        /// <summary>
        /// Text area bound to Model.FilePath; its value is sent as the filePath argument when the
        /// open-file button is clicked.
        /// </summary>
        protected MVCViewTextArea _txaFilePath;
        
        protected MVCViewButton _btnCallOpenFileLoadTest;
        
        protected MVCViewTableRow _frmMainFormTblMainFormTrCallExceptionLoadTest;
        
        protected MVCViewTableCell _frmMainFormTblMainFormTrCallExceptionLoadTestTdField;
        
        protected MVCViewFieldSet _frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet;
        
        protected MVCViewButton _btnCallExceptionLoadTest;
        
        /// <summary>
        /// (Re-)Initialize the MainForm element
        /// </summary>
        public virtual void InitializeMainFormMainFormElement()
        {
            if ((_frmMainFormTblMainForm == null))
            {
                // ParentElement is taken from _frmMainForm as it is at this moment, so calling
                // this initializer before InitializeMainFormElement leaves the table with a null
                // parent.
                _frmMainFormTblMainForm = new MVCViewTable()
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm",
                        ParentElement = _frmMainForm
                    };
                _frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection();
                // Rows are added in call order, so the open-file row comes before the exception
                // row in the table's child collection.
                InitializeMainFormMainFormCallOpenFileLoadTestRowElement();
                this._frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrCallOpenFileLoadTestRow);
                InitializeMainFormMainFormCallExceptionLoadTestElement();
                this._frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrCallExceptionLoadTest);
            }
        }
        

        
        /// <summary>
        /// (Re-)Initialize the CallOpenFileLoadTestRow element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallOpenFileLoadTestRowElement()
        {
            if ((_frmMainFormTblMainFormTrCallOpenFileLoadTestRow == null))
            {
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRow = new MVCViewTableRow()
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallOpenFileLoadTestRow",
                        ParentElement = _frmMainFormTblMainForm
                    };
                // Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
                // ChildElements as forms, tables and cells do.
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainFormCallOpenFileLoadTestRowFieldElement();
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRow.Cells.Add(this._frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField);
            }
        }
        

        
        /// <summary>
        /// (Re-)Initialize the Field element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallOpenFileLoadTestRowFieldElement()
        {
            if ((_frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField == null))
            {
                // Both row cells share the CSS class "Field".
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField = new MVCViewTableCell()
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallOpenFileLoadTestRow_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainFormTrCallOpenFileLoadTestRow
                    };
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField.ChildElements = new MVCViewElementCollection();
                InitializeMainFormMainFormCallOpenFileLoadTestRowFieldTextAreaFieldSetElement();
                this._frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField.ChildElements.Add(_frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet);
            }
        }
        

        
        /// <summary>
        /// (Re-)Initialize the TextAreaFieldSet element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallOpenFileLoadTestRowFieldTextAreaFieldSetElement()
        {
            if ((_frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet == null))
            {
                // One wrapper instance serves as HelpText, Title and Legend, so all three show the
                // same text.
                StringValueWrapper fieldSetTitle = new StringValueWrapper(@"OpenFileLoadTest");
                // The constructor key is the screen code, a dot and the element Id; SentenceCode
                // is that same key with ".ScreenElementHelpText" appended.
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet = new MVCViewFieldSet("AlraBex.LoadTests.LoadTests.frmMainForm_tblMainForm_trCallOpenFileLoadTestRow_tdField_fds" +
                        "TextAreaFieldSet")
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallOpenFileLoadTestRow_tdField_fdsTextAreaFieldSet",
                        ParentElement = _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField,
                        HelpText = fieldSetTitle,
                        Title = fieldSetTitle,
                        Legend = fieldSetTitle,
                        SentenceCode = "AlraBex.LoadTests.LoadTests.frmMainForm_tblMainForm_trCallOpenFileLoadTestRow_tdField_fdsT" +
                            "extAreaFieldSet.ScreenElementHelpText"
                    };
                _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet.ChildElements = new MVCViewElementCollection();
                // The text area is created and added before the button, so it precedes the button
                // among the field set's children.
                InitializeFilePathElement();
                this._frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet.ChildElements.Add(_txaFilePath);
                InitializeCallOpenFileLoadTestElement();
                this._frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet.ChildElements.Add(_btnCallOpenFileLoadTest);
            }
        }

        /// <summary>
        /// (Re-)Initialize the FilePath element.
        /// </summary>
        public virtual void InitializeFilePathElement()
        {
            if ((_txaFilePath == null))
            {
                // An empty wrapper is shared by HelpText and Title, so the text area gets no help
                // text or title of its own.
                StringValueWrapper filePathHelpText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.FilePath each time it is invoked, while
                // Value takes the reference Model.FilePath holds right now, during construction.
                _txaFilePath = new MVCViewTextArea(@"AlraBex.LoadTests.LoadTests.txaFilePath")
                {
                    Controller = this,
                    Id = "txaFilePath",
                    Name = "txaFilePath",
                    ValueNode = () => Model.FilePath,
                    HelpText = filePathHelpText,
                    Title = filePathHelpText,
                    Value = Model.FilePath
                };
                // Links the model node to this element by giving it an identifier named like the
                // element; a null or disabled FilePath is left without this identifier.
                if (((Model.FilePath != null) 
                            && Model.FilePath.IsEnabled))
                {
                    MVCViewElementNodeIdentifier txaFilePathId = new MVCViewElementNodeIdentifier(Model.FilePath);
                    txaFilePathId.Name = "txaFilePath";
                    Model.FilePath.NodeId = txaFilePathId;
                }
                // Registered under "txaFilePath", which is both its Id and its Name.
                ViewData[_txaFilePath.Id] = _txaFilePath;
            }
        }

        /// <summary>
        /// (Re-)Initialize the CallOpenFileLoadTest element.
        /// </summary>
        public virtual void InitializeCallOpenFileLoadTestElement()
        {
            if ((_btnCallOpenFileLoadTest == null))
            {
                // The same wrapper serves as help text, title and button caption.
                StringValueWrapper btnCallOpenFileLoadTestHelpText = new StringValueWrapper("Call OpenFileLoad Test");
                _btnCallOpenFileLoadTest = new MVCViewButton(@"AlraBex.LoadTests.LoadTests.btnCallOpenFileLoadTest")
                {
                    Controller = this,
                    Id = "btnCallOpenFileLoadTest",
                    HelpText = btnCallOpenFileLoadTestHelpText,
                    Title = btnCallOpenFileLoadTestHelpText,
                    Text = btnCallOpenFileLoadTestHelpText
                };
                // Runs only when Text is a StringFormatValueWrapper; each of its values becomes
                // one entry with an empty PofieldValue and the wrapper value, or an empty string
                // when it has none. For example, values "5" and one with no value give entries
                // whose PowrapperValue is "5" and "".
                if ((_btnCallOpenFileLoadTest.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper castedText = _btnCallOpenFileLoadTest.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in castedText.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    PofieldValue = string.Empty,
                                    PowrapperValue = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                                });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so
                    // client code can read it.
                    _btnCallOpenFileLoadTest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends an AJAX GET to area LoadTests, controller LoadTests, action
                // CallOpenFileLoadTest, and blocks the form while the request runs.
                _btnCallOpenFileLoadTest.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "LoadTests",
                            ControllerName = "LoadTests",
                            ActionName = "CallOpenFileLoadTest",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument()
                                    {
                                        // Must match the action's parameter name filePath, because
                                        // MVC binds query values to parameters by name; the value
                                        // comes from the text area with URI encoding.
                                        Name = "filePath",
                                        Value = new MVCViewFormElementArgumentValue()
                                        {
                                            Element = () => _txaFilePath,
                                            AddEncodeUri = true
                                        }
                                    }})
                        });
                ViewData[_btnCallOpenFileLoadTest.Id] = _btnCallOpenFileLoadTest;
                // The service action key equals the credit key checked in CallOpenFileLoadTest, so
                // both refer to the same action name.
                GetServiceActionConfiguration(new string[] {
                            "LoadTests.CallOpenFileLoadTest"}, _btnCallOpenFileLoadTest);
            }
        }

        /// <summary>
        /// (Re-)Initialize the CallExceptionLoadTestRow element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallExceptionLoadTestElement()
        {
            if ((_frmMainFormTblMainFormTrCallExceptionLoadTest == null))
            {
                // Built the same way as the open-file row, but its field set holds only a button
                // and no text area.
                _frmMainFormTblMainFormTrCallExceptionLoadTest = new MVCViewTableRow()
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallExceptionLoadTest",
                        ParentElement = _frmMainFormTblMainForm
                    };
                _frmMainFormTblMainFormTrCallExceptionLoadTest.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainFormCallExceptionLoadTestFieldElement();
                _frmMainFormTblMainFormTrCallExceptionLoadTest.Cells.Add(this._frmMainFormTblMainFormTrCallExceptionLoadTestTdField);
            }
        }
        

        
        /// <summary>
        /// (Re-)Initialize the Field element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallExceptionLoadTestFieldElement()
        {
            // Same cell layout and CSS class as the open-file row's cell, parented to the
            // exception row.
            if ((_frmMainFormTblMainFormTrCallExceptionLoadTestTdField == null))
            {
                _frmMainFormTblMainFormTrCallExceptionLoadTestTdField = new MVCViewTableCell()
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallExceptionLoadTest_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainFormTrCallExceptionLoadTest
                    };
                _frmMainFormTblMainFormTrCallExceptionLoadTestTdField.ChildElements = new MVCViewElementCollection();
                InitializeMainFormMainFormCallExceptionLoadTestFieldTextAreaFieldSetElement();
                this._frmMainFormTblMainFormTrCallExceptionLoadTestTdField.ChildElements.Add(_frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet);
            }
        }
        

        
        /// <summary>
        /// (Re-)Initialize the TextAreaFieldSet element
        /// </summary>
        public virtual void InitializeMainFormMainFormCallExceptionLoadTestFieldTextAreaFieldSetElement()
        {
            if ((_frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet == null))
            {
                StringValueWrapper fieldSetTitle = new StringValueWrapper(@"ExceptionLoadTest");
                // The key follows the same pattern as the other field set: screen code, a dot,
                // then the element Id.
                _frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet = new MVCViewFieldSet("AlraBex.LoadTests.LoadTests.frmMainForm_tblMainForm_trCallExceptionLoa" +
                        "dTest_tdField_fdsTextAreaFieldSet")
                {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trCallExceptionLoadTest_tdField_fdsTextAreaFieldSet",
                        ParentElement = _frmMainFormTblMainFormTrCallExceptionLoadTestTdField,
                        HelpText = fieldSetTitle,
                        Title = fieldSetTitle,
                        Legend = fieldSetTitle,
                        SentenceCode = "AlraBex.LoadTests.LoadTests.frmMainForm_tblMainForm_trCallExceptionLoadTest_tdField_fds" +
                            "TextAreaFieldSet.ScreenElementHelpText"
                    };
                _frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet.ChildElements = new MVCViewElementCollection();
                // The only child of this field set is the exception button.
                InitializeCallExceptionLoadTestElement();
                this._frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet.ChildElements.Add(_btnCallExceptionLoadTest);
            }
        }

        /// <summary>
        /// (Re-)Initialize the CallExceptionLoadTest element.
        /// </summary>
        public virtual void InitializeCallExceptionLoadTestElement()
        {
            if ((_btnCallExceptionLoadTest == null))
            {
                StringValueWrapper btnCallExceptionLoadTestHelpText = new StringValueWrapper("Call OpenFileLoad Test");
                _btnCallExceptionLoadTest = new MVCViewButton(@"AlraBex.LoadTests.LoadTests.btnCallExceptionLoadTest")
                {
                    Controller = this,
                    Id = "btnCallExceptionLoadTest",
                    HelpText = btnCallExceptionLoadTestHelpText,
                    Title = btnCallExceptionLoadTestHelpText,
                    Text = btnCallExceptionLoadTestHelpText
                };
                if ((_btnCallExceptionLoadTest.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper castedText = _btnCallExceptionLoadTest.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in castedText.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    PofieldValue = string.Empty,
                                    PowrapperValue = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                                });
                    }
                    _btnCallExceptionLoadTest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger passes no arguments, matching the parameterless
                // CallExceptionLoadTest action.
                _btnCallExceptionLoadTest.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "LoadTests",
                            ControllerName = "LoadTests",
                            ActionName = "CallExceptionLoadTest",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get
                        });
                ViewData[_btnCallExceptionLoadTest.Id] = _btnCallExceptionLoadTest;
                // Uses the same key string as the credit check in CallExceptionLoadTest.
                GetServiceActionConfiguration(new string[] {
                            "LoadTests.CallExceptionLoadTest"}, _btnCallExceptionLoadTest);
            }
        }
        
        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up first, then the form tree, then the
            // OnAfterInitializeElements hook, so the hook sees a fully built tree.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns>The value wrapper.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            LoadTestsPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initializes the perspective placeholder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The value wrapper.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            LoadTestsPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initializes the perspective placeholder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The tool tip.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            LoadTestsPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field, from the root down to both buttons, so the next
            // InitializeElements builds new instances and registers them in ViewData again.
            // Nulling only a child would leave its parent still holding the old child, because a
            // parent adds its children only when it is itself rebuilt.
            _frmMainForm = null;
            _frmMainFormTblMainForm = null;
            _frmMainFormTblMainFormTrCallOpenFileLoadTestRow = null;
            _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdField = null;
            _frmMainFormTblMainFormTrCallOpenFileLoadTestRowTdFieldFdsTextAreaFieldSet = null;
            _txaFilePath = null;
            _btnCallOpenFileLoadTest = null;
            _frmMainFormTblMainFormTrCallExceptionLoadTest = null;
            _frmMainFormTblMainFormTrCallExceptionLoadTestTdField = null;
            _frmMainFormTblMainFormTrCallExceptionLoadTestTdFieldFdsTextAreaFieldSet = null;
            _btnCallExceptionLoadTest = null;
        }
        
        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Fills the model with MainForm form data.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates the reference data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Extensibles the attributes update.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns>The view model.</returns>
        protected override LoadTestsModel CreateModel()
        {
            // Creates the model with the Index init action and the stored perspective, the same
            // arguments Index uses when model storage is enabled.
            return new LoadTestsModel(LoadTestsInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Executes the initial search action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, Index discards any stored model and runs the hooks in a
            // fixed order: before instantiation, construction, after instantiation, attributes,
            // then default values. Without it, the model already on the controller is used.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new LoadTestsModel(LoadTestsInitActionEnum.Index, _currentPerspective);
                
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // Without credits for "LoadTests.Index", the action body never runs and only a message
            // and possibly a plain view result are produced.
            if (this.HasCreditsToPerformAction("LoadTests.Index"))
            {
                // The before-action hook can veto the action; on veto IndexInternal is skipped
                // entirely.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action hook runs whenever the body ran, whether or not the action
                    // succeeded; only the credit booking depends on success.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LoadTests.Index"), "LoadTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // On veto a full view is rendered only for a non-AJAX request that is not
                    // being redirected; otherwise the result stays an EmptyResult carrying just
                    // the message.
                    if ((!this.Request.IsAjaxRequest() && (!this.IsRequestBeingRedirected)))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a veto: queue the message, then render the view only for a
                // non-AJAX, non-redirected request.
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest() && (!this.IsRequestBeingRedirected)))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes the initial search action internal.
        /// </summary>
        /// <returns>The search results.</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Loads the model first; if loading started a redirect, an EmptyResult is returned so
            // no view is rendered over the redirect.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is true, the view is still returned but without the
            // element tree or view actions being built.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Gets the hyper link Index.
        /// </summary>
        /// <returns>The hyper link.</returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hypherLink = new StringBuilder();
            hypherLink.Append("LoadTests/LoadTests/Index");
            // AppendFormat writes the enum name, so the None perspective yields
            // "LoadTests/LoadTests/Index?Perspective=None".
            hypherLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hypherLink.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string result = null;
            // A link is produced only for a model created with the Index init action; a null model
            // or any other init action gives null.
            if (((Model != null) 
                        && (Model.InitAction == LoadTestsInitActionEnum.Index)))
            {
                result = GetIndexHyperLink();
            }
            return result;
        }
        
        protected override string GetPageId()
        {
            string result = null;
            if ((Model != null))
            {
                // With a model, a page id is returned only for the None perspective and any other
                // perspective gives null; with no model the same id is returned.
                if ((Model.CurrentPerspective == LoadTestsPerspectiveEnum.None))
                {
                    result = "20000327";
                }
            }
            else {
                result = "20000327";
            }
            return result;
        }
        
        protected override string GetPackageId()
        {
            string result = null;
            // Unlike GetPageId, a null model gives null here; the package id is returned only for
            // a model in the None perspective.
            if (((Model != null) 
                        && (Model.CurrentPerspective == LoadTestsPerspectiveEnum.None)))
            {
                result = "load.tests.20000327";
            }
            return result;
        }

        /// <summary>
        /// Executes the action CallOpenFileLoadTest.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CallOpenFileLoadTest(string filePath)
        {
            // Stored before the storage check, so the argument is kept even when model storage is
            // disabled, although it is then not copied into the model here.
            _callOpenFileLoadTestFilePath = filePath;
            if (this.ModelStorageEnabled)
            {
                // Copies the argument into the model before updating the current context URL.
                ProcessCallOpenFileLoadTestBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("LoadTests.CallOpenFileLoadTest"))
            {
                if (this.ExecuteBeforeActionMetaAction("CallOpenFileLoadTest"))
                {
                    result = CallOpenFileLoadTestInternal();
                    this.ExecuteAfterActionMetaAction("CallOpenFileLoadTest");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LoadTests.CallOpenFileLoadTest"), "LoadTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CallOpenFileLoadTest");
                    // Unlike Index, this fallback checks only for AJAX and not for a pending
                    // redirect.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internally executes the action CallOpenFileLoadTest.
        /// </summary>
        /// <returns>The action result.</returns>
        protected virtual ActionResult CallOpenFileLoadTestInternal()
        {
            // Rebuilds the elements and returns the full view with the model, which now carries
            // the bound file path.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessCallOpenFileLoadTestBoundArguments()
        {
            // Requires Model and Model.FilePath to be non-null; a null FilePath raises a
            // NullReferenceException here. A null filePath argument is stored as a null value.
            Model.FilePath.Value = _callOpenFileLoadTestFilePath;
        }
        
        /// <summary>
        /// Executes the action CallExceptionLoadTest.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CallExceptionLoadTest()
        {
            // No model-storage step: the model is neither rebuilt nor updated from arguments
            // before the credit check.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("LoadTests.CallExceptionLoadTest"))
            {
                if (this.ExecuteBeforeActionMetaAction("CallExceptionLoadTest"))
                {
                    result = CallExceptionLoadTestInternal();
                    this.ExecuteAfterActionMetaAction("CallExceptionLoadTest");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LoadTests.CallExceptionLoadTest"), "LoadTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CallExceptionLoadTest");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internally executes the action CallExceptionLoadTest.
        /// </summary>
        /// <returns>The action result.</returns>
        protected virtual ActionResult CallExceptionLoadTestInternal()
        {
            // Same rendering path as CallOpenFileLoadTestInternal: build elements and view
            // actions, then return the full view.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Inits the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the model
            // keeps its current values and page name.
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitLoadTestsModelResponseMessage response = null;
                // The using block disposes the client once the response is received, before the
                // model is filled.
                using (LoadTestsServiceClient svc = new LoadTestsServiceClient())
                {
                    InitLoadTestsModelRequestMessage req = new InitLoadTestsModelRequestMessage(this.CurrentUserContext);
                    // Subclasses can add fields to the request through this hook; it adds nothing
                    // here.
                    FillInitModelRequestMessage(req);
                    response = svc.InitLoadTestsModel(req);
                }
                // Expects a non-null response, since FillModel reads resp.FilePath without
                // checking resp.
                FillModel(response);
                // The page name comes from GetScreenLabelSentenceValue, called with the screen
                // code and "Load Tests".
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Load Tests"));
            }
        }
        
        protected virtual void FillModel(InitLoadTestsModelResponseMessage resp)
        {
            // Only a non-null FilePath in the response overwrites the model. OriginalValue is then
            // set to the same value, so the loaded path starts out unchanged; for example, a
            // response path "a.txt" gives Value "a.txt" and OriginalValue "a.txt".
            if ((resp.FilePath != null))
            {
                this.Model.FilePath.Value = resp.FilePath;
                this.Model.FilePath.OriginalValue = this.Model.FilePath.Value;
            }
            // The hook runs after FilePath handling, whether or not the response carried a path.
            this.OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(InitLoadTestsModelRequestMessage req)
        {
        }
    }
}
