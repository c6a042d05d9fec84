/*
 * Serves an MVC screen that shows three text spans bound to model values, grouped in two field
 * sets inside one form. The GET Index action rebuilds the model when model storage is enabled,
 * then checks credits and a before-action hook before calling IndexInternal. IndexInternal calls
 * InitModel and then builds the element tree. InitModelInternal, an override of the base hook,
 * asks ViewElementsServiceClient for the initial data, and FillModel copies each part of the
 * response into the model's wrappers. The element initializers are lazy and share the element
 * fields: each builds its element only while its field is null, stores it in ViewData under its
 * Id, and stays built until CleanElements clears the fields. The hyperlink, page id and package id
 * are derived from the model's InitAction and CurrentPerspective.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated {
    using System;
    using System.Web.Mvc;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Mvc.ModelTests.Models;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using NextWay.Services.Community.Contracts;
    using AlraBex.Services.Contracts;
    using AlraBex.Mvc;
    using AlraBex.Mvc.ViewElements.Models;
    using AlraBex.Services.Contracts.ViewElements;
    
    
    /// <summary>
    /// Generated class that represents the MVC controller for the MVCViewSpanTests
    /// </summary>
    public abstract class MVCViewSpanTestsControllerGenerated : AlraBexControllerBase<MVCViewSpanTestsModel> {
        
        /// <summary>
        /// Returned by AreaName; the same area segment also starts the relative path built in
        /// GetIndexHyperLink.
        /// </summary>
        private const string AREA_NAME = "ViewElements";

        private const string CONTROLLER_NAME = "MVCViewSpanTests";

        private const string VIEW_NAME = "MVCViewSpanTests";
        
        /// <summary>
        /// Passed to CreateModel unchanged, so null stays null there, but Index converts it with
        /// GetValueOrDefault, so on that path a null becomes the enum's zero value.
        /// </summary>
        private Nullable<AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Screen element associated with the MainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Screen element associated with the frmMainForm_fdsBindedSpanArea
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsBindedSpanArea;

        /// <summary>
        /// Screen element associated with the spnBindedSpan
        /// </summary>
        protected MVCViewSpan _spnBindedSpan;

        /// <summary>
        /// Screen element associated with the spnBindedTextSpan
        /// </summary>
        protected MVCViewSpan _spnBindedTextSpan;

        /// <summary>
        /// Screen element associated with the frmMainForm_fdsPartialBindedSpanArea
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsPartialBindedSpanArea;

        /// <summary>
        /// Screen element associated with the spnPartialBindedSpan
        /// </summary>
        protected MVCViewSpan _spnPartialBindedSpan;
        
        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then reused, so every
        /// caller gets the same list instance and entries added to it stay for this controller
        /// instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public override string ReleaseName {
            get {
                return "AlraBex";
            }
        }

        /// <summary>
        /// @see Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// @see Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase
        /// </summary>
        public override string ControllerName {
            get {
                return "MVCViewSpanTests";
            }
        }

        /// <summary>
        /// @see Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase
        /// </summary>
        public override string ViewName {
            get {
                return "MVCViewSpanTests";
            }
        }

        /// <summary>
        /// @see Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase
        /// </summary>
        public override string ScreenCode {
            get {
                // Release, area and view name joined by dots; it prefixes the field set codes, is
                // part of the credit key in Index and is the label key in InitModelInternal.
                return "AlraBex.ViewElements.MVCViewSpanTests";
            }
        }

        /// <summary>
        /// @see Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Starts empty and nothing in this class adds to it, so callers see an empty list
            // unless they fill it themselves.
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes repeated InitializeElements calls reuse the existing tree; only
            // CleanElements makes this rebuild it.
            if ((_frmMainForm == null)) {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call because the field set reads
                // _frmMainForm as its ParentElement; each initializer runs before its Add so the
                // added field is non-null, and the Add order fixes the child order.
                this.InitializeMainFormBindedSpanAreaElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsBindedSpanArea);
                this.InitializeMainFormPartialBindedSpanAreaElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsPartialBindedSpanArea);
                // Views read elements from ViewData under the same key as the element Id.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializeMainFormBindedSpanAreaElement() {
            // ParentElement is read from _frmMainForm once, at build time, so calling this
            // directly before InitializeMainFormElement leaves the parent null and it is not set
            // again later.
            if ((_frmMainFormFdsBindedSpanArea == null)) {
                // One wrapper instance serves as help text, title and legend, so all three show
                // the same text.
                StringValueWrapper frmMainForm_fdsBindedSpanAreaTitle = new StringValueWrapper("Binded span");
                this._frmMainFormFdsBindedSpanArea = new MVCViewFieldSet("AlraBex.ViewElements.MVCViewSpanTests.frmMainForm_fdsBindedSpanArea");
                this._frmMainFormFdsBindedSpanArea.Controller = this;
                this._frmMainFormFdsBindedSpanArea.Id = "frmMainForm_fdsBindedSpanArea";
                this._frmMainFormFdsBindedSpanArea.ParentElement = this._frmMainForm;
                this._frmMainFormFdsBindedSpanArea.HelpText = frmMainForm_fdsBindedSpanAreaTitle;
                this._frmMainFormFdsBindedSpanArea.Title = frmMainForm_fdsBindedSpanAreaTitle;
                this._frmMainFormFdsBindedSpanArea.Legend = frmMainForm_fdsBindedSpanAreaTitle;
                // SentenceCode is the code given to the constructor plus a help text suffix; the
                // two literals are joined at compile time.
                this._frmMainFormFdsBindedSpanArea.SentenceCode = "AlraBex.ViewElements.MVCViewSpanTests.frmMainForm_fdsBindedSpanArea.Screen" +
                    "ElementHelpText";
                this._frmMainFormFdsBindedSpanArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The bound span comes before the text span in the field set's children because of
                // this call and Add order.
                this.InitializeBindedSpanElement();
                this._frmMainFormFdsBindedSpanArea.ChildElements.Add(this._spnBindedSpan);
                this.InitializeBindedTextSpanElement();
                this._frmMainFormFdsBindedSpanArea.ChildElements.Add(this._spnBindedTextSpan);
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializeBindedSpanElement() {
            if ((_spnBindedSpan == null)) {
                this._spnBindedSpan = new MVCViewSpan(null);
                this._spnBindedSpan.Controller = this;
                this._spnBindedSpan.Id = "spnBindedSpan";
                // ValueNode is a delegate, so it returns whatever this.Model.SpanText is at the
                // moment it is called, even if the model is replaced after this method ran.
                this._spnBindedSpan.ValueNode = delegate() {
                    return ((INode)(this.Model.SpanText));
                }
                ;
                // Text, unlike ValueNode, is fixed now: the SpanText wrapper itself when it has a
                // value, otherwise null; on the Index path SetModelDefaultValues has already
                // filled an empty SpanText.
                this._spnBindedSpan.Text = (this.Model.SpanText.HasValue ? this.Model.SpanText : null);
                // Only a StringFormatValueWrapper gets the data-sentencevalues attribute. Each of
                // its Values becomes an object with an empty Name and either its value or an empty
                // string, so values "a" and one without a value give two entries with Value "a"
                // and "", serialized by JsonHelper.
                if ((this._spnBindedSpan.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> spnBindedSpanSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper spnBindedSpanValues = (this._spnBindedSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> spnBindedSpanValue in spnBindedSpanValues.Values) {
                        spnBindedSpanSentenceValues.Add(new {Name = string.Empty, Value = (spnBindedSpanValue.HasValue ? spnBindedSpanValue.Value : string.Empty)});
                    }
                    this._spnBindedSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnBindedSpanSentenceValues);
                }
                // Only a non-null, enabled SpanText gets a node identifier named after this span,
                // which links the model node to the element; a disabled node keeps whatever NodeId
                // it had.
                if (!(object.ReferenceEquals(this.Model.SpanText, null))) {
                    if (this.Model.SpanText.IsEnabled) {
                        MVCViewElementNodeIdentifier spnBindedSpanNodeId = new MVCViewElementNodeIdentifier(this.Model.SpanText);
                        spnBindedSpanNodeId.Name = "spnBindedSpan";
                        this.Model.SpanText.NodeId = spnBindedSpanNodeId;
                    }
                }
                ViewData["spnBindedSpan"] = this._spnBindedSpan;
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializeBindedTextSpanElement() {
            if ((_spnBindedTextSpan == null)) {
                this._spnBindedTextSpan = new MVCViewSpan(null);
                this._spnBindedTextSpan.Controller = this;
                this._spnBindedTextSpan.Id = "spnBindedTextSpan";
                // Visibility is evaluated lazily through a delegate each time it is read. It
                // dereferences SimpleEntity.Value only when that value exists, and the span is
                // hidden otherwise.
                this._spnBindedTextSpan.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return this.Model.SimpleEntity.HasValue && this.Model.SimpleEntity.Value.IntegerAtt.HasValue;
                });
                // Text takes TextAtt only when both SimpleEntity and TextAtt have values,
                // otherwise null; unlike the visibility delegate above, this is read once, when
                // the element is built.
                this._spnBindedTextSpan.Text = (this.Model.SimpleEntity.HasValue && this.Model.SimpleEntity.Value.TextAtt.HasValue ? this.Model.SimpleEntity.Value.TextAtt : null);
                // Same sentence-values handling as spnBindedSpan; this span sets no ValueNode and
                // gives the model no node identifier.
                if ((this._spnBindedTextSpan.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> spnBindedTextSpanSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper spnBindedTextSpanValues = (this._spnBindedTextSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> spnBindedTextSpanValue in spnBindedTextSpanValues.Values) {
                        spnBindedTextSpanSentenceValues.Add(new {Name = string.Empty, Value = (spnBindedTextSpanValue.HasValue ? spnBindedTextSpanValue.Value : string.Empty)});
                    }
                    this._spnBindedTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnBindedTextSpanSentenceValues);
                }
                ViewData["spnBindedTextSpan"] = this._spnBindedTextSpan;
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializeMainFormPartialBindedSpanAreaElement() {
            if ((_frmMainFormFdsPartialBindedSpanArea == null)) {
                // Shared as help text, title and legend, as in the other field set.
                StringValueWrapper frmMainForm_fdsPartialBindedSpanAreaTitle = new StringValueWrapper("Partial Binded span");
                this._frmMainFormFdsPartialBindedSpanArea = new MVCViewFieldSet("AlraBex.ViewElements.MVCViewSpanTests.frmMainForm_fdsPartialBindedSp" +
                        "anArea");
                this._frmMainFormFdsPartialBindedSpanArea.Controller = this;
                this._frmMainFormFdsPartialBindedSpanArea.Id = "frmMainForm_fdsPartialBindedSpanArea";
                // Like the other field set, the parent is taken from _frmMainForm at build time,
                // so the form must be built first.
                this._frmMainFormFdsPartialBindedSpanArea.ParentElement = this._frmMainForm;
                this._frmMainFormFdsPartialBindedSpanArea.HelpText = frmMainForm_fdsPartialBindedSpanAreaTitle;
                this._frmMainFormFdsPartialBindedSpanArea.Title = frmMainForm_fdsPartialBindedSpanAreaTitle;
                this._frmMainFormFdsPartialBindedSpanArea.Legend = frmMainForm_fdsPartialBindedSpanAreaTitle;
                this._frmMainFormFdsPartialBindedSpanArea.SentenceCode = "AlraBex.ViewElements.MVCViewSpanTests.frmMainForm_fdsPartialBindedSpanArea.S" +
                    "creenElementHelpText";
                this._frmMainFormFdsPartialBindedSpanArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This field set has a single child, spnPartialBindedSpan.
                this.InitializePartialBindedSpanElement();
                this._frmMainFormFdsPartialBindedSpanArea.ChildElements.Add(this._spnPartialBindedSpan);
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void InitializePartialBindedSpanElement() {
            if ((_spnPartialBindedSpan == null)) {
                this._spnPartialBindedSpan = new MVCViewSpan(null);
                this._spnPartialBindedSpan.Controller = this;
                this._spnPartialBindedSpan.Id = "spnPartialBindedSpan";
                // Same pattern as spnBindedSpan but bound to Model.Bolachas: the delegate reads
                // the current model whenever it is called.
                this._spnPartialBindedSpan.ValueNode = delegate() {
                    return ((INode)(this.Model.Bolachas));
                }
                ;
                // Text is the Bolachas wrapper when it has a value, otherwise null, fixed at build
                // time.
                this._spnPartialBindedSpan.Text = (this.Model.Bolachas.HasValue ? this.Model.Bolachas : null);
                // A StringFormatValueWrapper text gets its values serialized into
                // data-sentencevalues, with missing values written as empty strings.
                if ((this._spnPartialBindedSpan.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> spnPartialBindedSpanSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper spnPartialBindedSpanValues = (this._spnPartialBindedSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> spnPartialBindedSpanValue in spnPartialBindedSpanValues.Values) {
                        spnPartialBindedSpanSentenceValues.Add(new {Name = string.Empty, Value = (spnPartialBindedSpanValue.HasValue ? spnPartialBindedSpanValue.Value : string.Empty)});
                    }
                    this._spnPartialBindedSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnPartialBindedSpanSentenceValues);
                }
                // Bolachas gets a node identifier named spnPartialBindedSpan only when it is
                // non-null and enabled.
                if (!(object.ReferenceEquals(this.Model.Bolachas, null))) {
                    if (this.Model.Bolachas.IsEnabled) {
                        MVCViewElementNodeIdentifier spnPartialBindedSpanNodeId = new MVCViewElementNodeIdentifier(this.Model.Bolachas);
                        spnPartialBindedSpanNodeId.Name = "spnPartialBindedSpan";
                        this.Model.Bolachas.NodeId = spnPartialBindedSpanNodeId;
                    }
                }
                ViewData["spnPartialBindedSpan"] = this._spnPartialBindedSpan;
            }
        }

        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public override void InitializeElements() {
            // Order matters: base elements first, then the whole form tree, then
            // OnAfterInitializeElements, so the hook sees every element field already filled.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // Reads the current perspective but assigns nothing to ret, so it returns null for
            // every key and element; overriding is the way to supply placeholder values per
            // perspective.
            IValueWrapper<string> ret = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // Likewise returns null for every key in this class.
            IValueWrapper<string> ret = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Likewise returns null for every key in this class.
            IValueWrapper<string> ret = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum? currentPerspective = this.Model.CurrentPerspective;
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual void CleanElements() {
            // Nulling all six fields makes the next InitializeElements rebuild the tree; ViewData
            // entries stored earlier are left untouched here.
            this._frmMainForm = null;
            this._frmMainFormFdsBindedSpanArea = null;
            this._spnBindedSpan = null;
            this._spnBindedTextSpan = null;
            this._frmMainFormFdsPartialBindedSpanArea = null;
            this._spnPartialBindedSpan = null;
        }

        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Only an empty SpanText is filled; an existing value is kept. Index calls this after
            // InitializeModelAttributes, and only when model storage is enabled.
            if ((this.Model.SpanText.HasValue == false)) {
                this.Model.SpanText.Value = "Example Text!!!";
            }
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override MVCViewSpanTestsModel CreateModel() {
            // Starts with the Index init action, which makes GetHyperLink produce the Index link
            // for models created here.
            return new MVCViewSpanTestsModel(AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Index() {
            // With model storage enabled, the steps run in this order: before-hook, new model,
            // after-hook, attribute setup, defaults; otherwise the existing model is used as is.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // GetValueOrDefault turns a null perspective into the enum's zero value, so a
                // model built here always has a non-null perspective.
                this.Model = new MVCViewSpanTestsModel(AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsInitActionEnum.Index, new Nullable<AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum>(((AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum)(this._currentPerspective.GetValueOrDefault()))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // EmptyResult is what an Ajax request receives when the credit check or the
            // before-action fails.
            ActionResult ret = new EmptyResult();
            // The credit check uses the key "MVCViewSpanTests.Index", which is not the key passed
            // to CreditViewAction below.
            if (this.HasCreditsToPerformAction("MVCViewSpanTests.Index")) {
                bool success = this.ExecuteBeforeActionMetaAction("Index");
                if (success) {
                    // The after-action meta action runs after IndexInternal whatever it returned,
                    // including the empty result of a redirect.
                    ret = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // CreditViewAction is called only when IsActionSuccesful is true, with
                    // ScreenCode plus ".MVCViewSpanTests.Index", for example
                    // "AlraBex.ViewElements.MVCViewSpanTests.MVCViewSpanTests.Index".
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".MVCViewSpanTests.Index"), "MVCViewSpanTests", "AlraBex");
                    }
                }
                else {
                    // IndexInternal did not run, so for a normal request the elements are built
                    // here and the view shows the model together with the failure message.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Same fallback as a failed before-action: non-Ajax requests still get the view
                // with the message, Ajax requests get EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // If InitModel started a redirect, no elements are built and an empty result is
            // returned so the redirect is not replaced by a view.
            this.InitModel();
            if(this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// AvoidInitializingElements skips building elements and view actions, but the view is
			// still returned with the model.
			if(!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder returnUrl = new StringBuilder();
            // Relative path plus the perspective as a query value; ToUseInViewSpan gives
            // "ViewElements/MVCViewSpanTests/Index?Perspective=ToUseInViewSpan", and a null
            // perspective leaves the value after "=" empty.
            returnUrl.Append("ViewElements/MVCViewSpanTests/Index");
            returnUrl.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return returnUrl.ToString();
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override string GetHyperLink() {
            string ret = null;
            // Null when there is no model or when InitAction is anything other than Index.
            if (((this.Model != null) 
                        && (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsInitActionEnum.Index))) {
                ret = this.GetIndexHyperLink();
            }
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override string GetPageId() {
            string ret = null;
            if ((this.Model != null)) {
                // With a model, this id is returned only for the ToUseInViewSpan perspective and
                // other perspectives give null; with no model the same id is returned.
                if ((this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum.ToUseInViewSpan)) {
                    ret = "20000220";
                }
            }
            else {
                ret = "20000220";
            }
            return ret;
        }
        
        /// <summary>
        /// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
        /// </summary>
        protected override string GetPackageId() {
            string ret = null;
            // Unlike GetPageId, a missing model yields null here, and only ToUseInViewSpan gives a
            // package id.
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.MVCViewSpanTestsPerspectiveEnum.ToUseInViewSpan))) {
                ret = "view.elements.20000220";
            }
            return ret;
        }
        
		/// <summary>
		/// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
		/// </summary>
        protected override void InitModelInternal() {
			// Setting AvoidCallingInitTransaction skips the service call, FillModel and the page
			// name, leaving the model as it was.
			if(!this.AvoidCallingInitTransaction) {
				InitMVCViewSpanTestsModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs, so
                // FillModel works only on the response object.
                using (ViewElementsServiceClient svc = new ViewElementsServiceClient()) {
				    InitMVCViewSpanTestsModelRequestMessage req = new InitMVCViewSpanTestsModelRequestMessage(this.CurrentUserContext);
				    // FillInitModelRequestMessage is empty here; an override can add fields to the
				    // request before it is sent.
				    this.FillInitModelRequestMessage(req);
                    resp = svc.InitMVCViewSpanTestsModel(req);
                }

				this.FillModel(resp);
				// The page name is looked up for ScreenCode, with the literal passed alongside as
				// the second argument.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "MVCViewSpan Tests"));
			}
        }
        
		/// <summary>
		/// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
		/// </summary>
		protected virtual void FillModel(InitMVCViewSpanTestsModelResponseMessage resp) {
			// Each entity the response carries is merged into the current model value by the
			// adapter and then stored as OriginalValue, so the model starts out matching the
			// service data; a null part leaves that model value untouched.
			if ((resp.ComplexEntity != null)) {
				this.Model.ComplexEntity.Value = ModelTestsModelsAdapter.Transform(this.Model.ComplexEntity.Value, resp.ComplexEntity);
                 this.Model.ComplexEntity.OriginalValue = this.Model.ComplexEntity.Value;
			}

			if ((resp.CompositeEntity != null)) {
				this.Model.CompositeEntity.Value = ModelTestsModelsAdapter.Transform(this.Model.CompositeEntity.Value, resp.CompositeEntity);
                 this.Model.CompositeEntity.OriginalValue = this.Model.CompositeEntity.Value;
			}

			if ((resp.SimpleEntity != null)) {
				this.Model.SimpleEntity.Value = ModelTestsModelsAdapter.Transform(this.Model.SimpleEntity.Value, resp.SimpleEntity);
                 this.Model.SimpleEntity.OriginalValue = this.Model.SimpleEntity.Value;
			}

			// The list is also skipped when it is empty, so an empty list from the service leaves
			// any list already in the model unchanged.
			if ((resp.SimpleEntityList != null) 
						&& (resp.SimpleEntityList.Count > 0)) {
				this.Model.SimpleEntityList.Value = ModelTestsModelsAdapter.Transform(this.Model.SimpleEntityList.Value, resp.SimpleEntityList);
                 this.Model.SimpleEntityList.OriginalValue = this.Model.SimpleEntityList.Value;
			}

			// A SpanText from the service replaces the value already in the model, including a
			// default set by SetModelDefaultValues; with no SpanText in the response, that default
			// stays.
			if (resp.SpanText != null) {
				this.Model.SpanText.Value = resp.SpanText;
               this.Model.SpanText.OriginalValue = this.Model.SpanText.Value;
			}
            // OnAfterFillModel runs after all copies, whichever of them were skipped.
            this.OnAfterFillModel();
        }
		
		/// <summary>
		/// @see AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewSpanTestsControllerGenerated
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitMVCViewSpanTestsModelRequestMessage req) {
        }
    }
}
