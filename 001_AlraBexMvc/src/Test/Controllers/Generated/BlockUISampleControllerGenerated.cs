/*
 * Builds and serves the BlockUISample screen: a form that holds a field set containing a text
 * span, plus a button, with Index (GET) and PostAction (POST) actions. Each element is created
 * lazily by its Initialize method under a null guard and cached in a protected field;
 * InitializeElements builds the tree, and CleanElements clears the fields so the tree can be built
 * again. Index and PostAction follow the same sequence: a credit check, then the before-action
 * hook, the Internal method, the after-action hook, and a credit charge on success. IndexInternal
 * loads the model through InitModel; InitModelInternal calls the test service and passes the
 * response to FillModel. The button's click trigger posts through Ajax back to PostAction.
 */
#region Using Statements
using System.Web.Mvc;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlraBex.Mvc.Test.Models;

using AlraBex.Services.Contracts.Test;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;

#endregion

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// Controller that handles the view Test.BlockUISample.BlockUISample - Type: Fenlalio.CommonLibrary.MvcLib.Controllers.Controller
    /// </summary>
    public abstract class BlockUISampleControllerGenerated : AlraBexControllerBase<BlockUISampleModel>
    {
        #region Attributes

        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "BlockUISample";
        private const string VIEW_NAME = "BlockUISample";
        /// <summary>
        /// Supplies the perspective for both model constructions. CreateModel passes it through as
        /// a nullable value, while Index replaces null with default(BlockUISamplePerspectiveEnum).
        /// </summary>
        private BlockUISamplePerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// The root form of the element tree. It and the three fields below are reused across calls
        /// until CleanElements sets them back to null.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewFieldSet _frmMainFormFdsFieldSetToBlock;

        protected MVCViewSpan _frmMainFormFdsFieldSetToBlockSpnText;

        protected MVCViewButton _frmMainFormBtnWholeScreenBlock;

        #endregion Attributes

        #region Public Properties

        /// <summary>
        /// Gets The product name
        /// </summary>
        /// <returns>
        /// The release name
        /// </returns>
        public override string ReleaseName
        {
            get { return "AlraBex"; }
        }

        /// <summary>
        /// Gets The area name
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets The controller name
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets The view name
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Gets The screen code
        /// </summary>
        public override string ScreenCode
        {
            get { return "AlraBex.Test.BlockUISample"; }
        }

        /// <summary>
        /// Builds the bread crumb organization. The bread crumbs are global for the page and are on top of a specific page
        /// </summary>
        /// <returns>
        /// the breadcrumb bread
        /// </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates an empty list on the first call and returns that same instance on every
            // later call, so anything a caller adds stays in the shared list.
            if(availableScreenCodes == null)
            {
                availableScreenCodes  = new List<string>();
            }
            return availableScreenCodes;
        }

        private List<string> availableScreenCodes;
        #endregion Public Properties

        public virtual void InitializeMainFormElement()
        {
            // The null guard means repeated InitializeElements calls reuse the existing tree
            // instead of adding duplicate children; a rebuild happens only after CleanElements.
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer must run before its Add, because it is what assigns the
                // field being added. Children end up in call order: the field set first, then the
                // button.
                this.InitializeMainFormFieldSetToBlockElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsFieldSetToBlock);

                this.InitializeMainFormWholeScreenBlockElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormBtnWholeScreenBlock);

                // Publishes the finished form to the view under the key "frmMainForm".
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        public virtual void InitializeMainFormFieldSetToBlockElement()
        {
            if (this._frmMainFormFdsFieldSetToBlock == null)
            {
                // One wrapper instance serves as the help text, title and legend, so all three
                // show the same sentence.
                var defaultValueExpression = new StringValueWrapper("This is a field set that will be blocked.");

                this._frmMainFormFdsFieldSetToBlock = new MVCViewFieldSet("AlraBex.Test.BlockUISample.frmMainForm_fdsFieldSetToBlock")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFieldSetToBlock",
                    ParentElement = this._frmMainForm,
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    Legend = defaultValueExpression,
                    SentenceCode = "AlraBex.Test.BlockUISample.frmMainForm_fdsFieldSetToBlock.ScreenElementHelpText"
                };

                this._frmMainFormFdsFieldSetToBlock.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormFieldSetToBlockTextElement();
                // The span is built after the field set exists, because the span stores the field
                // set as its ParentElement.
                this._frmMainFormFdsFieldSetToBlock.ChildElements.Add(this._frmMainFormFdsFieldSetToBlockSpnText);
            }
        }

        public virtual void InitializeMainFormFieldSetToBlockTextElement()
        {
            if (this._frmMainFormFdsFieldSetToBlockSpnText == null)
            {
                var defaultValueExpression = new StringValueWrapper("Text inside the field set.");

                this._frmMainFormFdsFieldSetToBlockSpnText = new MVCViewSpan("AlraBex.Test.BlockUISample.frmMainForm_fdsFieldSetToBlock_spnText")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFieldSetToBlock_spnText",
                    ParentElement = this._frmMainFormFdsFieldSetToBlock,
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    Text = defaultValueExpression
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes one
                // entry with an empty placeholder and either its value or an empty string,
                // serialized into data-sentencevalues. For example, two values with the second
                // unset give two entries, the second with value "".
                if(this._frmMainFormFdsFieldSetToBlockSpnText.Text is StringFormatValueWrapper)
                {
                    var serializedData = new List<object>();
                    var wrappedStringFormat = this._frmMainFormFdsFieldSetToBlockSpnText.Text as StringFormatValueWrapper;
                    foreach (var wrapper in wrappedStringFormat.Values)
                    {
                        serializedData.Add(new  { sentenceFormatPlaceholder = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._frmMainFormFdsFieldSetToBlockSpnText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedData);
                }
            }
        }

        public virtual void InitializeMainFormWholeScreenBlockElement()
        {
            if (this._frmMainFormBtnWholeScreenBlock == null)
            {
                var defaultValueExpression = new StringValueWrapper("WholeScreen");

                this._frmMainFormBtnWholeScreenBlock = new MVCViewButton("AlraBex.Test.BlockUISample.frmMainForm_btnWholeScreenBlock")
                {
                    Controller = this,
                    Id = "frmMainForm_btnWholeScreenBlock",
                    ParentElement = this._frmMainForm,
                    HelpText = defaultValueExpression,
                    Title = defaultValueExpression,
                    Text = defaultValueExpression
                };

                // Same serialization as for the span, applied to the button's Text.
                if(this._frmMainFormBtnWholeScreenBlock.Text is StringFormatValueWrapper)
                {
                    var serializedData = new List<object>();
                    var wrappedStringFormat = this._frmMainFormBtnWholeScreenBlock.Text as StringFormatValueWrapper;
                    foreach (var wrapper in wrappedStringFormat.Values)
                    {
                        serializedData.Add(new  { sentenceFormatPlaceholder = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._frmMainFormBtnWholeScreenBlock.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedData);
                }

                // A click posts to this controller's PostAction through Ajax. BypassFormSubmit is
                // false, so the form data is sent, and BlockForm is true.
                this._frmMainFormBtnWholeScreenBlock.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "PostAction",
                        UseAjax = true,
                        BlockForm = true
                });

                // Looks up configuration under "BlockUISample.PostAction", the same key PostAction
                // passes to HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] {
                    "BlockUISample.PostAction"
                }, this._frmMainFormBtnWholeScreenBlock);
            }
        }

        public override void InitializeElements()
        {
            // The base initialization runs first, then this screen's form tree, and then
            // OnAfterInitializeElements, so that hook sees fully built elements.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null in this class whatever the key or element. It is virtual so a derived
            // controller can return a per-perspective wrapper; the two methods below behave the
            // same way.
            IValueWrapper<string> wrapper = null;
            var currentPerspective = this.Model.CurrentPerspective;
            return wrapper;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> wrapper = null;
            var currentPerspective = this.Model.CurrentPerspective;
            return wrapper;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapper = null;
            var currentPerspective = this.Model.CurrentPerspective;
            return wrapper;
        }

        #region Protected Methods

        protected virtual void CleanElements()
        {
            // Clears all four cached elements. The next InitializeElements then builds a fresh
            // tree instead of returning the old one.
            this._frmMainForm = null;

            this._frmMainFormFdsFieldSetToBlock = null;

            this._frmMainFormFdsFieldSetToBlockSpnText = null;

            this._frmMainFormBtnWholeScreenBlock = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        #endregion Protected Methods

        #region PostAction

        public ActionResult PostAction(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, a model is created with
            // modelEnabled false so the form values have somewhere to go.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                base.InitializeModel(modelEnabled: false);
            }
            // Form values are applied before the credit and hook checks, so they reach the model
            // even when the action is then refused.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult for an Ajax request that fails the credit check or the
            // before-action hook; only the message is added.
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("BlockUISample.PostAction"))
            {
                if (this.ExecuteBeforeActionMetaAction(actionName: "PostAction"))
                {
                    returnResult = this.PostActionInternal(frmData);
                    this.ExecuteAfterActionMetaAction(actionName: "PostAction");
                    if (this.IsActionSuccesful())
                    {
                        // The credit is recorded only after the after-action hook ran and the
                        // action reports success, so a failed post costs nothing. The key is the
                        // screen code plus ".BlockUISample.PostAction", e.g.
                        // "AlraBex.Test.BlockUISample.BlockUISample.PostAction".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockUISample.PostAction", "BlockUISample", "AlraBex");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage(actionName: "PostAction");
                    // A full-page request gets its elements rebuilt and the view rendered again;
                    // an Ajax request keeps the EmptyResult.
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

        protected virtual ActionResult PostActionInternal(FormCollection frmData)
        {
            // By default the post does no work beyond rebuilding the elements and rendering the
            // view; overrides can add processing here.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        #region MainForm data population

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion MainForm data population

        #region MainForm Post Trigger Methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion MainForm Post Trigger Methods

        #region Page Specific Lookup Save

        #endregion Page Specific Lookup Save

        #region Page Specific Codifiable Save

        #endregion Page Specific Codifiable Save

        #region Extensible Attributes Save

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion Extensible Attributes Save

        #endregion PostAction

        protected override BlockUISampleModel CreateModel()
        {
            // Passes the nullable perspective unchanged, unlike Index, which substitutes the enum
            // default for null.
            return new BlockUISampleModel(initAction: BlockUISampleInitActionEnum.Index, perspective: _currentPerspective);
        }

        #region Index

        /// <summary>
        /// Action for the View - Action Index for the controller - BlockUISampleController
        /// </summary>
        /// <returns>
        /// The read page data or the simple page
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Only with model storage enabled does Index build a new model and run the hooks in
            // this order: before instantiation, construction, after instantiation, attributes,
            // defaults. The last two are empty in this class.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective becomes default(BlockUISamplePerspectiveEnum), the enum's
                // zero value.
                this.Model = new BlockUISampleModel(initAction: BlockUISampleInitActionEnum.Index, perspective: _currentPerspective.HasValue ? (BlockUISamplePerspectiveEnum)_currentPerspective.Value : default(BlockUISamplePerspectiveEnum));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("BlockUISample.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction(actionName: "Index"))
                {
                    returnResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction(actionName: "Index");
                    if (this.IsActionSuccesful())
                    {
                        // The charge is recorded only after the after-action hook reports success.
                        // The key is, for example,
                        // "AlraBex.Test.BlockUISample.BlockUISample.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockUISample.Index", "BlockUISample", "AlraBex");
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
        
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
    
            // If model initialization started a redirect, returns an empty result without building
            // elements or a view.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
    
            // Setting AvoidInitializingElements skips element and view-action setup, but the view
            // is still rendered with the model.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
    
                this.InitializeViewActions();
            }
    
            return this.View(this.ViewName, this.Model);
        }

        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb;
            sb = new StringBuilder();
            sb.Append("Test/BlockUISample/Index");
            // Appends the perspective's enum name, for example
            // "Test/BlockUISample/Index?Perspective=Default".
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion Index
        
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            
            if(this.Model != null)
            {
                // Only the Index init action produces a link; any other init action, or a missing
                // model, gives null.
                if(this.Model.InitAction == BlockUISampleInitActionEnum.Index)
                {
                    hyperlink = this.GetIndexHyperLink();
                }
            }
            
            return hyperlink;
        }

        #region Page Id

        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                // With a model, only the Default perspective gets a page id and any other
                // perspective gets null; with no model the same id is used as a fallback.
                if(this.Model.CurrentPerspective == BlockUISamplePerspectiveEnum.Default)
                {
                    pageId = "20000017";
                }
            }
            else
            {
                pageId = "20000017";
            }
            return pageId;
        }

        #endregion Page Id

        #region Package Id

        protected override string GetPackageId()
        {
            string packageId = null;

            // Unlike GetPageId, a null model gives a null package id here rather than a fallback.
            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == BlockUISamplePerspectiveEnum.Default)
                {
                    packageId = "test.20000017";
                }
            }

            return packageId;
        }

        #endregion Package Id
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service call, FillModel and the
            // page-name assignment are all skipped.
            if(!this.AvoidCallingInitTransaction)
            {
                InitBlockUISampleModelResponseMessage resp = null;
                // The client is disposed when the using block ends. FillModel runs afterwards and
                // works only from the response already received.
                using(TestServiceClient wcf = new TestServiceClient())
                {
                    var req = new InitBlockUISampleModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context, and this empty hook lets a
                    // derived class add fields before the call is made.
                    this.FillInitModelRequestMessage(req);
                    resp = wcf.InitBlockUISampleModel(req);
                }
                
                this.FillModel(resp);
                // Set after FillModel, so it replaces any CurrentPageName that FillModel assigned.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, CONTROLLER_NAME));
            }
        }

        protected virtual void FillModel(InitBlockUISampleModelResponseMessage resp)
        {
            // The base version ignores the response and only raises OnAfterFillModel. An override
            // that copies response data should call base to keep that hook.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBlockUISampleModelRequestMessage req)
        {
        }
    }
}
