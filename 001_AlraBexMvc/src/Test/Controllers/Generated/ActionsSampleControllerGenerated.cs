/*
 * Serves one screen made of a select list, a result span and a button. Index creates the model,
 * checks credits and the before-action hook, loads the select items through the init service call
 * and renders the view. InitializeElements builds the form tree lazily: each Initialize method
 * creates its element only once, attaches it to its parent and publishes the key elements in
 * ViewData. The button sends an Ajax GET to ActionToCall carrying the selected option, which is
 * stored in ActionToCallArgument before the view is rendered again. The select reads the Model, so
 * the model must exist before elements are built, and CleanElements forces a full rebuild.
 */
#region Using Statements
using System.Web.Mvc;

using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlraBex.Mvc.Test.Models;

using AlraBex.Services.Contracts.Test;

#endregion

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// Controller that handles the view Test.ActionsSample.ActionsSample - Type: Fenlalio.CommonLibrary.MvcLib.Controllers.Controller
    /// </summary>
    public abstract class ActionsSampleControllerGenerated : AlraBexControllerBase<ActionsSampleModel>
    {
        #region Attributes

        /// <summary>
        /// These names are returned by AreaName, ControllerName and ViewName; the area and
        /// controller names also address the button's trigger.
        /// </summary>
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "ActionsSample";
        private const string VIEW_NAME = "ActionsSample";
        /// <summary>
        /// Perspective used when the model is created; when it has no value, Index passes the
        /// enum's default, while CreateModel passes null.
        /// </summary>
        private ActionsSamplePerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Set at the start of each ActionToCall request, before any credit or hook check, so it
        /// holds the value even when the action is refused.
        /// </summary>
        private String _actionToCallArgument;

        /// <summary>
        /// Element fields start as null, and each Initialize method builds its element only while
        /// its field is still null.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblElements;

        protected MVCViewTableRow _frmMainFormTblElementsTrRow;

        protected MVCViewTableCell _frmMainFormTblElementsTrRowTdSelect;

        protected MVCViewSelect _selSelect;

        protected MVCViewTableCell _frmMainFormTblElementsTrRowTdResult;

        protected MVCViewSpan _spnResult;

        protected MVCViewTable _frmMainFormTblButtons;

        protected MVCViewTableRow _frmMainFormTblButtonsTrRow;

        protected MVCViewTableCell _frmMainFormTblButtonsTrRowTdButton;

        protected MVCViewButton _btnActionToCall;

        #endregion Attributes

        #region Public Properties

        public override string ReleaseName
        {
            get { return "AlraBex"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get { return "AlraBex.Test.ActionsSample"; }
        }

        /// <summary>
        /// Gets the argument bound to the last ActionToCall request
        /// </summary>
        public String ActionToCallArgument
        {
            get { return _actionToCallArgument; }
            set { _actionToCallArgument = value; }
        }

        /// <summary>
        /// Creates the list on the first call and returns the same instance afterwards, so entries
        /// a caller adds remain for later calls on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes  = new List<string>();
            }
            return availableScreenCodes;
        }

        private List<string> availableScreenCodes;
        #endregion Public Properties

        /// <summary>
        /// The form is assigned before its children are built because each table reads _frmMainForm
        /// as its ParentElement; building the tables first would leave them with a null parent.
        /// Children appear in the order they are added: elements table, then buttons table.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormElementsElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblElements);

                this.InitializeMainFormButtonsElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblButtons);

                // The ViewData entry is written only on the first build; later calls leave the
                // existing entry as it is.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        public virtual void InitializeMainFormElementsElement()
        {
            if (this._frmMainFormTblElements == null)
            {
                this._frmMainFormTblElements = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblElements", ParentElement = this._frmMainForm };
                this._frmMainFormTblElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormElementsRowElement();
                this._frmMainFormTblElements.ChildElements.Add(this._frmMainFormTblElementsTrRow);
            }
        }

        /// <summary>
        /// The row is assigned before its cells are built so that each cell gets it as
        /// ParentElement; the cells are placed select first, then result.
        /// </summary>
        public virtual void InitializeMainFormElementsRowElement()
        {
            if (this._frmMainFormTblElementsTrRow == null)
            {
                this._frmMainFormTblElementsTrRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblElements_trRow", ParentElement = this._frmMainFormTblElements };
                this._frmMainFormTblElementsTrRow.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormElementsRowSelectElement();
                this._frmMainFormTblElementsTrRow.Cells.Add(this._frmMainFormTblElementsTrRowTdSelect);

                this.InitializeMainFormElementsRowResultElement();
                this._frmMainFormTblElementsTrRow.Cells.Add(this._frmMainFormTblElementsTrRowTdResult);
            }
        }

        public virtual void InitializeMainFormElementsRowSelectElement()
        {
            if (this._frmMainFormTblElementsTrRowTdSelect == null)
            {
                this._frmMainFormTblElementsTrRowTdSelect = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblElements_trRow_tdSelect", CssClass = "Field", ParentElement = this._frmMainFormTblElementsTrRow };
                this._frmMainFormTblElementsTrRowTdSelect.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeSelectElement();
                this._frmMainFormTblElementsTrRowTdSelect.ChildElements.Add(this._selSelect);
            }
        }

        /// <summary>
        /// Reads this.Model.SelectDataSource, so the Model must be non-null when this runs.
        /// </summary>
        public virtual void InitializeSelectElement()
        {
            if (this._selSelect == null)
            {
                // One empty-string wrapper is shared by the HelpText and the Title.
                var defaultValueExpression = new StringValueWrapper("");

                // One option per text of the model's SelectDataSource, filled by the init
                // transaction.
                this._selSelect = new MVCViewSelect("AlraBex.Test.ActionsSample.selSelect")
                {
                    Controller = this,
                    Id = "selSelect",
                    Name = "selSelect",
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Below,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(this.Model.SelectDataSource, new MVCViewOptionCreator<StringValueNode>((item) => {
                        // The same item becomes both the visible text and the value, so the
                        // argument the button sends equals the displayed text of the chosen
                        // option.
                        return new MVCViewOption() { Text = item, Value = item };
                    }))
                };
                // Registered under its Id for the view; the button's trigger reaches the select
                // through the _selSelect field instead.
                this.ViewData["selSelect"] = this._selSelect;
            }
        }

        public virtual void InitializeMainFormElementsRowResultElement()
        {
            if (this._frmMainFormTblElementsTrRowTdResult == null)
            {
                this._frmMainFormTblElementsTrRowTdResult = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblElements_trRow_tdResult", CssClass = "Field", ParentElement = this._frmMainFormTblElementsTrRow };
                this._frmMainFormTblElementsTrRowTdResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeResultElement();
                this._frmMainFormTblElementsTrRowTdResult.ChildElements.Add(this._spnResult);
            }
        }

        /// <summary>
        /// The span starts with empty text, help text and title, and nothing in this class sets its
        /// Text afterwards.
        /// </summary>
        public virtual void InitializeResultElement()
        {
            if (this._spnResult == null)
            {
                var defaultValueExpression = new StringValueWrapper("");

                this._spnResult = new MVCViewSpan("AlraBex.Test.ActionsSample.spnResult")
                {
                    Controller = this,
                    Id = "spnResult",
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    Text = defaultValueExpression
                };
                this.ViewData["spnResult"] = this._spnResult;
            }
        }

        /// <summary>
        /// Built second inside the form, after the elements table, using the same lazy pattern.
        /// </summary>
        public virtual void InitializeMainFormButtonsElement()
        {
            if (this._frmMainFormTblButtons == null)
            {
                this._frmMainFormTblButtons = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblButtons", ParentElement = this._frmMainForm };
                this._frmMainFormTblButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormButtonsRowElement();
                this._frmMainFormTblButtons.ChildElements.Add(this._frmMainFormTblButtonsTrRow);
            }
        }

        public virtual void InitializeMainFormButtonsRowElement()
        {
            if (this._frmMainFormTblButtonsTrRow == null)
            {
                this._frmMainFormTblButtonsTrRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblButtons_trRow", ParentElement = this._frmMainFormTblButtons };
                this._frmMainFormTblButtonsTrRow.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormButtonsRowButtonElement();
                this._frmMainFormTblButtonsTrRow.Cells.Add(this._frmMainFormTblButtonsTrRowTdButton);
            }
        }

        public virtual void InitializeMainFormButtonsRowButtonElement()
        {
            if (this._frmMainFormTblButtonsTrRowTdButton == null)
            {
                // Unlike the two field cells, this cell gets no CssClass.
                this._frmMainFormTblButtonsTrRowTdButton = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblButtons_trRow_tdButton", ParentElement = this._frmMainFormTblButtonsTrRow };
                this._frmMainFormTblButtonsTrRowTdButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeActionToCallElement();
                this._frmMainFormTblButtonsTrRowTdButton.ChildElements.Add(this._btnActionToCall);
            }
        }

        public virtual void InitializeActionToCallElement()
        {
            if (this._btnActionToCall == null)
            {
                // This text serves as the button's label, help text and title.
                var defaultValueExpression = new StringValueWrapper("Call Action");

                this._btnActionToCall = new MVCViewButton("AlraBex.Test.ActionsSample.btnActionToCall")
                {
                    Controller = this,
                    Id = "btnActionToCall",
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    Text = defaultValueExpression
                };

                // The selected option is read on the client at click time and sent as the
                // action's argument.
                this._btnActionToCall.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "ActionToCall",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() { Name = "argument", Value = new MVCViewFormElementArgumentValue { Element = () => this._selSelect, AddEncodeUri = true } }
                        })
                });
                this.ViewData["btnActionToCall"] = this._btnActionToCall;

                // Called once, when the button is first built, with the same action key that the
                // credit check in ActionToCall uses.
                this.GetServiceActionConfiguration(new string[] {
                    "ActionsSample.ActionToCall"
                }, this._btnActionToCall);
            }
        }

        /// <summary>
        /// Order matters: base elements first, then the form tree, then the
        /// OnAfterInitializeElements hook, which therefore runs after every element exists.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        #region Protected Methods

        /// <summary>
        /// Nulls every element field so the next InitializeElements builds a fresh tree; the
        /// ViewData entries are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblElements = null;
            this._frmMainFormTblElementsTrRow = null;
            this._frmMainFormTblElementsTrRowTdSelect = null;
            this._selSelect = null;
            this._frmMainFormTblElementsTrRowTdResult = null;
            this._spnResult = null;
            this._frmMainFormTblButtons = null;
            this._frmMainFormTblButtonsTrRow = null;
            this._frmMainFormTblButtonsTrRowTdButton = null;
            this._btnActionToCall = null;
        }

        /// <summary>
        /// Empty hook; Index calls it after InitializeModelAttributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty hook; Index calls it before SetModelDefaultValues.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion Protected Methods

        /// <summary>
        /// Passes _currentPerspective as it is, including null.
        /// </summary>
        protected override ActionsSampleModel CreateModel()
        {
            return new ActionsSampleModel(initAction: ActionsSampleInitActionEnum.Index, initPerspective: _currentPerspective);
        }

        #region Index

        /// <summary>
        /// Action for the View - Action Index for the controller - ActionsSampleController
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, each Index request replaces the model and then runs, in
            // order, the instantiation hooks, attribute setup and default values.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ActionsSampleModel(initAction: ActionsSampleInitActionEnum.Index, initPerspective: _currentPerspective.HasValue ? (ActionsSamplePerspectiveEnum)_currentPerspective.Value : default(ActionsSamplePerspectiveEnum));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // Remains an EmptyResult for Ajax requests that fail the credit or before-action
            // check, so no view is returned for them.
            ActionResult returnResult = new EmptyResult();
            // The credit check uses the key ActionsSample.Index, while the charge after success
            // uses ScreenCode followed by .ActionsSample.Index.
            if (HasCreditsToPerformAction("ActionsSample.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction(actionName: "Index"))
                {
                    returnResult = this.IndexInternal();
                    // The after-action hook runs whatever IndexInternal returned, including the
                    // redirect case; credits are charged only when IsActionSuccesful reports
                    // success.
                    this.ExecuteAfterActionMetaAction(actionName: "Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ActionsSample.Index", "ActionsSample", "AlraBex");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage(actionName: "Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The redirect flag is checked right after InitModel; when it is set, an EmptyResult is
        /// returned and no elements are built.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements skips both element building and view actions, but the view
            // is still returned.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// For example, if CurrentPerspective formats as P, the result is
        /// Test/ActionsSample/Index?Perspective=P.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb;
            sb = new StringBuilder();
            sb.Append("Test/ActionsSample/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion Index

        #region ActionToCall

        /// <summary>
        /// Action ActionToCall: the argument is kept in ActionToCallArgument before the credit and
        /// before-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ActionToCall(String argument)
        {
            // Stored first so ProcessActionToCallBoundArguments and ActionToCallInternal can read
            // it.
            this._actionToCallArgument = argument;

            // Unlike Index, no new model is created here; bound arguments are processed and then
            // the current context URL is updated.
            if(this.ModelStorageEnabled)
            {
                this.ProcessActionToCallBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            // Follows the same credit, before-action and after-action sequence as Index, keyed on
            // ActionToCall.
            if (HasCreditsToPerformAction("ActionsSample.ActionToCall"))
            {
                if (this.ExecuteBeforeActionMetaAction(actionName: "ActionToCall"))
                {
                    returnResult = this.ActionToCallInternal();
                    this.ExecuteAfterActionMetaAction(actionName: "ActionToCall");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ActionsSample.ActionToCall", "ActionsSample", "AlraBex");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage(actionName: "ActionToCall");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Elements and view actions are initialised on every call, but elements that already exist
        /// are reused, since each Initialize method skips a non-null field.
        /// </summary>
        protected virtual ActionResult ActionToCallInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, run only when model storage is enabled and after the argument has been
        /// stored.
        /// </summary>
        protected virtual void ProcessActionToCallBoundArguments()
        {
        }

        #endregion ActionToCall

        /// <summary>
        /// Returns a link only when the model exists and its init action is Index; in every other
        /// case it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if(this.Model != null)
            {
                if(this.Model.InitAction == ActionsSampleInitActionEnum.Index)
                {
                    hyperlink = this.GetIndexHyperLink();
                }
            }

            return hyperlink;
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model and page
        /// name untouched. The using block disposes the client right after the call, even if the
        /// call throws, and FillModel is reached only when a response came back.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!this.AvoidCallingInitTransaction)
            {
                InitActionsSampleModelResponseMessage resp = null;
                using(TestServiceClient wcf = new TestServiceClient())
                {
                    var req = new InitActionsSampleModelRequestMessage(this.CurrentUserContext);
                    // The request already carries the user context here, so an override of this
                    // hook can add fields to it.
                    this.FillInitModelRequestMessage(req);
                    resp = wcf.InitActionsSampleModel(req);
                }

                this.FillModel(resp);
                // Set after FillModel, from the screen label looked up by ScreenCode and the
                // controller name.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, CONTROLLER_NAME));
            }
        }

        protected virtual void FillModel(InitActionsSampleModelResponseMessage resp)
        {
            // An empty or null list leaves SelectDataSource as it is.
            if(resp.SelectDataSource != null && resp.SelectDataSource.Count > 0)
            {
                // A fresh node replaces any earlier list instead of adding to it, and
                // OriginalValue is set to that node before any items are added.
                this.Model.SelectDataSource.Value = new NodeBase<StringValueNode>();
                this.Model.SelectDataSource.OriginalValue = this.Model.SelectDataSource.Value;

                // Each string is wrapped in its own StringValueNode in response order; for
                // example, items a and b yield two select options, a and b.
                foreach (var item in resp.SelectDataSource.Items)
                {
                    this.Model.SelectDataSource.Value.AddChildNode(new StringValueNode(item));
                }
            }
            // Runs whether or not the list was replaced.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook for adding request fields before the service call.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitActionsSampleModelRequestMessage req)
        {
        }
    }
}
