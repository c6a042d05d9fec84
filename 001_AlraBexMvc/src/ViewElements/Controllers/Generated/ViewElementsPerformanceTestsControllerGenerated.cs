/*
 * Runs one MVC screen that shows a form with a text area and a small widget of two numeric fields,
 * and answers the Ajax refresh calls that the form's buttons send. Every action goes through the
 * same gate: a credit check, a before-action hook, the internal work, an after-action hook and, on
 * success, a credit record. A refused request adds a message and renders the full view only for
 * non-Ajax calls. Index builds a fresh model and calls InitModel, InitModelInternal asks a service
 * for field values, and FillModel copies them into the model. The view elements live in protected
 * fields that each Initialize method fills only while they are null, parent before children, so
 * CleanElements must clear them before the tree can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.ViewElements;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Abstract, so it only runs through a derived controller. It fixes the base controller's model
    /// type to ViewElementsPerformanceTestsModel, which is why Model, CreateModel and FillModel all
    /// work with that type.
    /// </summary>
    public abstract class ViewElementsPerformanceTestsControllerGenerated : AlraBexControllerBase<ViewElementsPerformanceTestsModel>
    {
        /// <summary>
        /// Returns a placeholder value for a key under the current perspective, or null when
        /// nothing matches. Only the PerspC perspective with the key "PageTitle" gives a value: a
        /// fixed wrapper string. Every other perspective or key falls through the switch and
        /// returns null. Callers therefore have to treat null as "no placeholder for this key".
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> retVal = null;
            
            switch (this.Model.CurrentPerspective)
            {
                case ViewElementsPerformanceTestsPerspectiveEnum.PerspC:
                    if (key == "PageTitle")
                    {
                        retVal = new StringValueWrapper("31231");

                        // The element is optional. A null element still gets the value, but no
                        // sentence code is set on it, so the wrapper comes back without any
                        // element being linked to the translation key.
                        if (element != null)
                        {
                            element.SetSentenceCode("AlraBex.ViewElements.ViewElementsPerformanceTests.PerspC_PageTitle");
                        }
                    }
                
                    break;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Works like InitializePerspectivePlaceholderValue, but for help text and without an
        /// element. For PerspC with "PageTitle" it returns a wrapper holding an empty string, not
        /// null. Callers can use that to tell "known key with empty help" apart from "unknown key",
        /// which gives null.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> retVal = null;
            
            switch (this.Model.CurrentPerspective)
            {
                case ViewElementsPerformanceTestsPerspectiveEnum.PerspC:
                    if (key == "PageTitle")
                    {
                        retVal = new StringValueWrapper("");

                        
                    }
                
                    break;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Same rule as InitializePerspectivePlaceholderHelpText, applied to tooltips. An
        /// empty-string wrapper comes back only for PerspC with "PageTitle", and null comes back
        /// for every other perspective and key.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> retVal = null;
            
            switch (this.Model.CurrentPerspective)
            {
                case ViewElementsPerformanceTestsPerspectiveEnum.PerspC:
                    if (key == "PageTitle")
                    {
                        retVal = new StringValueWrapper("");

                        
                    }
                
                    break;
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Sets every view element field back to null. Each Initialize method builds its element
        /// only while its field is null, so after this call the next InitializeElements rebuilds
        /// the whole tree from the form down. ViewData keeps its old entries until a rebuild writes
        /// new ones under the same keys.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
      _frmMainFormTblMainForm = null;
      _frmMainFormTblMainFormTrTextAreaRow = null;
      _frmMainFormTblMainFormTrTextAreaRowTdField = null;
      _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet = null;
      _txaTextArea = null;
      _btnRefreshTextArea = null;
      _btnRefreshTextAreaCustom = null;
      _frmMainFormTblMainFormTrBatteryWidgetRow = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdField = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel = null;
      _lblCurrentValueLabel = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue = null;
      _txtCurrentValue = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel = null;
      _lblTotalValueLabel = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue = null;
      _txtTotalValue = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton = null;
      _btnBatteryWidgetButton = null;
      _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement = null;
      _divBatteryWidgetElementDiv = null;
        }
        
        /// <summary>
        /// Gives the two widget numbers a starting value when the model has none. Index calls this
        /// last in its storage branch, after InitializeModelAttributes and before the credit check.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Example: on a new model where neither field has a value, both TotalValue and
            // CurrentValue become 0. A value that is already set, such as 5, is left as it is.
            if (!Model.TotalValue.HasValue)
            {
                Model.TotalValue.Value = 0;
            }
            if (!Model.CurrentValue.HasValue)
            {
                Model.CurrentValue.Value = 0;
            }
        }
        
        protected override void InitializeModelAttributes()
        {
            
            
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
        /// Builds a model for the Index init action with the nullable perspective passed on as it
        /// is. Index instead calls GetValueOrDefault before building its own model.
        /// </summary>
        protected override ViewElementsPerformanceTestsModel CreateModel()
        {
            return new ViewElementsPerformanceTestsModel(ViewElementsPerformanceTestsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for the screen. With model storage on, it first replaces the model with
        /// a new one and applies defaults. Then it runs the shared credit and meta-action gate
        /// around IndexInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // The model is only rebuilt here when storage is enabled. Otherwise the action works
            // with whatever Model the base controller already provides.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // GetValueOrDefault turns a null perspective into the enum's zero value, so the
                // model always gets a concrete perspective even when none was chosen.
                this.Model = new ViewElementsPerformanceTestsModel(ViewElementsPerformanceTestsInitActionEnum.Index, _currentPerspective.GetValueOrDefault());

                // The two hooks run around the construction, so they see the model from before and
                // after the swap.
                this.AfterModelInstanciation();

                
                this.InitializeModelAttributes();

                

                
                // Defaults are applied after InitializeModelAttributes, so a value set there is
                // not overwritten. Only fields that are still empty get 0.
                this.SetModelDefaultValues();
            }

            // Stays the answer when a refused request is an Ajax call. In that case the client
            // gets an empty response instead of a rendered view.
            ActionResult result = new EmptyResult();
            // The credit check uses the short key "ViewElementsPerformanceTests.Index". The
            // recorded credit uses ScreenCode plus a suffix, which gives
            // "AlraBex.ViewElements.ViewElementsPerformanceTests.ViewElementsPerformanceTests.Index".
            if (this.HasCreditsToPerformAction("ViewElementsPerformanceTests.Index"))
            {
                // The before-action hook can veto the action. In that case IndexInternal never
                // runs and no credit is recorded.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action hook runs whether or not IndexInternal produced a usable
                    // result. The credit is only recorded if IsActionSuccesful reports success
                    // afterwards.
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewElementsPerformanceTests.Index", "ViewElementsPerformanceTests", "AlraBex");
                    }
                }
                else
                {
                    // A vetoed action still gives full-page requests a page: the message is added,
                    // the elements are built and the normal view is returned with the current
                    // model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
               // Insufficient credits are handled like a vetoed hook. A message is added, and a
               // full view is rendered only for non-Ajax requests.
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
        /// Loads the model, then builds the element tree and view actions, then renders the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            // If model loading started a redirect, nothing is rendered here. An empty result lets
            // the redirect go through without a view body.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When elements are skipped, the view is still rendered with the model, but the
            // element fields and their ViewData entries are not filled by this call.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds a link to Index that carries the current perspective as a query argument. For
        /// example, with PerspC it gives
        /// "ViewElements/ViewElementsPerformanceTests/Index?Perspective=PerspC". The enum is
        /// formatted by name, and the path has no leading slash.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("ViewElements/ViewElementsPerformanceTests/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return sb.ToString();
        }

        /// <summary>
        /// Returns a link only for models created with the Index init action. Any other init
        /// action, or a null model, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string strRetVal = null;

            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsInitActionEnum.Index:
                        strRetVal = GetIndexHyperLink();
                        break;

                }
            }

            return strRetVal;
        }

        /// <summary>
        /// Maps each perspective to its page id string. With a null model it falls back to the same
        /// id as the Default perspective. A non-null model whose perspective matches none of the
        /// four cases returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string retVal = null;

            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.Default:
                        retVal = "20000248";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspA:
                        retVal = "20000293";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspB:
                        retVal = "20000309";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspC:
                        retVal = "20000318";
                        break;

                }

            }
            else {
                // Null-model fallback. It uses the same string as the Default case, so pages
                // without a model report the Default page id.
                retVal = "20000248";
            }

            return retVal;
        }
        
        
          /// <summary>
          /// Builds the package id as "view.elements." followed by the same number GetPageId
          /// returns for that perspective. For example, PerspB gives "view.elements.20000309".
          /// Unlike GetPageId, a null model gives null here.
          /// </summary>
          protected override string GetPackageId()
        {
            string retVal = null;

            if (this.Model != null){
                switch (this.Model.CurrentPerspective)
                {
                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.Default:
                        retVal = "view.elements.20000248";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspA:
                        retVal = "view.elements.20000293";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspB:
                        retVal = "view.elements.20000309";
                        break;

                    case AlraBex.Mvc.ViewElements.Models.ViewElementsPerformanceTestsPerspectiveEnum.PerspC:
                        retVal = "view.elements.20000318";
                        break;

                }
            }

            return retVal;
        }

        /// <summary>
        /// Nullable perspective handed to the model constructors. Index turns null into the enum's
        /// zero value, while CreateModel passes it on unchanged.
        /// </summary>
        private ViewElementsPerformanceTestsPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Area name returned by AreaName and written into every button trigger, so every Ajax call
        /// targets this area.
        /// </summary>
        private const string AREA_NAME = "ViewElements";
        
        /// <summary>
        /// The triggers repeat this controller name as a literal instead of using the constant, so
        /// renaming the controller means changing both.
        /// </summary>
        private const string CONTROLLER_NAME = "ViewElementsPerformanceTests";
        
        /// <summary>
        /// Returned by ViewName, which every View call here uses, so each action renders the same
        /// view.
        /// </summary>
        private const string VIEW_NAME = "ViewElementsPerformanceTests";

        /// <summary>
        /// Element tree fields. Their names follow the path from the form down, and each Initialize
        /// method fills one of them and links it to its parent. CleanElements resets all of them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainForm;
        protected MVCViewTableRow _frmMainFormTblMainFormTrTextAreaRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextAreaRowTdField;
        protected MVCViewFieldSet _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet;
        protected MVCViewTextArea _txaTextArea;
        protected MVCViewButton _btnRefreshTextArea;
        protected MVCViewButton _btnRefreshTextAreaCustom;
        protected MVCViewTableRow _frmMainFormTblMainFormTrBatteryWidgetRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdField;
        protected MVCViewFieldSet _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet;
        protected MVCViewTable _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent;
        protected MVCViewTableRow _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel;
        protected MVCViewLabel _lblCurrentValueLabel;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue;
        protected MVCViewTextBox _txtCurrentValue;
        protected MVCViewTableRow _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel;
        protected MVCViewLabel _lblTotalValueLabel;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue;
        protected MVCViewTextBox _txtTotalValue;
        protected MVCViewTableRow _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton;
        protected MVCViewButton _btnBatteryWidgetButton;
        protected MVCViewTableCell _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement;
        protected MVCViewDiv _divBatteryWidgetElementDiv;

        /// <summary>
        /// Hold the arguments bound by RefreshBatteryWidget until
        /// ProcessRefreshBatteryWidgetBoundArguments copies them into the model.
        /// </summary>
        private Int64? _refreshBatteryWidgetCurrentValue;
        private Int64? _refreshBatteryWidgetTotalValue;

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then reused, so the list
        /// stays the same for the life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also serves as the prefix for the credit record keys. For example, Index records
        /// ScreenCode + ".ViewElementsPerformanceTests.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.ViewElements.ViewElementsPerformanceTests";
            }
        }        

        /// <summary>
        /// Returns the same list on every call, creating it empty the first time. Anything a caller
        /// adds stays in the list for later calls on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            
            return availableScreenCodes;
        }

        /// <summary>
        /// Loads the initial field values from the ViewElements service unless
        /// AvoidCallingInitTransaction is set. When it is set, the model and CurrentPageName are
        /// left exactly as they are.
        /// </summary>
        protected override void InitModelInternal()

        {
            

            if (!this.AvoidCallingInitTransaction)
            {
                AlraBex.Services.Contracts.ViewElements.InitViewElementsPerformanceTestsModelResponseMessage resp = null;

                // The using block disposes the service client as soon as the call returns. The
                // response is kept in resp so it can be used after disposal.
                using (AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient client = 
                    new AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient())
                {
                    // The request is built with the current user context, so the service call is
                    // made for that user.
                    AlraBex.Services.Contracts.ViewElements.InitViewElementsPerformanceTestsModelRequestMessage req = new AlraBex.Services.Contracts.ViewElements.InitViewElementsPerformanceTestsModelRequestMessage(this.CurrentUserContext);
                    
                    // Hook for adding data to the request before it is sent. Here it adds nothing,
                    // so the request carries only the user context.
                    this.FillInitModelRequestMessage(req);
                    
                    resp = client.InitViewElementsPerformanceTestsModel(req);
                }

                // FillModel runs outside the using block, so the client is already disposed when
                // the model is filled. It reads resp directly, so a null response would throw
                // there.
                FillModel(resp);
                
                // Sets the page name from the screen label sentence for ScreenCode. The literal
                // text is passed to the lookup along with the code.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "ViewElementsPerformance Tests"));
            }
        }

        /// <summary>
        /// Copies each response field that is not null into the model. A null response field leaves
        /// the model's current value, such as a default of 0, in place.
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.ViewElements.InitViewElementsPerformanceTestsModelResponseMessage resp)
        {
            
            
            if (resp.TextAreaValue != null)
            {
                this.Model.TextAreaValue.Value = resp.TextAreaValue;
                // Setting OriginalValue to the value just loaded makes the field start out
                // matching its loaded value. A later edit then differs from OriginalValue.
                this.Model.TextAreaValue.OriginalValue = this.Model.TextAreaValue.Value;
            }

            // TotalValue is tested through a local copy of the nullable. The effect is the same as
            // the direct null tests on the other two fields.
            Int64? TotalValue = resp.TotalValue;
            if (TotalValue != null)
            {
                this.Model.TotalValue.Value = resp.TotalValue;
                this.Model.TotalValue.OriginalValue = this.Model.TotalValue.Value;
            }

            if (resp.CurrentValue != null)
            {
                this.Model.CurrentValue.Value = resp.CurrentValue;
                this.Model.CurrentValue.OriginalValue = this.Model.CurrentValue.Value;
            }
            
            // Runs after all three fields are copied, so the hook sees the complete loaded model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Virtual hook called by InitModelInternal just before the service call. It is empty here,
        /// and overriding it is the way to add request data.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.ViewElements.InitViewElementsPerformanceTestsModelRequestMessage req)
        {
            
            
        }
    /// <summary>
    /// Root of the element tree. It builds the form once, fills its child list with the main table,
    /// and publishes the form in ViewData under "frmMainForm".
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
        if (this._frmMainForm == null)
        {
            _frmMainForm = new MVCViewForm() {
                Controller = this, 
                Id = "frmMainForm"
            };
            // The child list must exist before the main table is built, because the next line's
            // Add writes into it.
            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table initializer runs before the Add, so the Add receives the built table and
            // not null. The table's ParentElement can point at _frmMainForm because that field was
            // assigned first.
            this.InitializeMainFormMainFormElement();
            _frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
            // Only the form and the leaf controls are put into ViewData. Intermediate tables, rows
            // and cells are reached through ChildElements and Cells.
            this.ViewData["frmMainForm"] = this._frmMainForm;
        }
    }

    /// <summary>
    /// Main table with two rows in this order: the text area row, then the battery widget row.
    /// Their order in ChildElements is the order in which the rows are added here.
    /// </summary>
    public virtual void InitializeMainFormMainFormElement()
    {
        if (this._frmMainFormTblMainForm == null)
        {
            _frmMainFormTblMainForm = new MVCViewTable() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm", 
                ParentElement = this._frmMainForm
            };
            _frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainFormTextAreaRowElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrTextAreaRow);
            this.InitializeMainFormMainFormBatteryWidgetRowElement();
            _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRow);
        }
    }

    /// <summary>
    /// Row holding one "Field" cell for the text area section. Rows use Cells rather than
    /// ChildElements, so the cell goes into a MVCViewTableCellCollection.
    /// </summary>
    public virtual void InitializeMainFormMainFormTextAreaRowElement()
    {
        if (this._frmMainFormTblMainFormTrTextAreaRow == null)
        {
            _frmMainFormTblMainFormTrTextAreaRow = new MVCViewTableRow() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trTextAreaRow", 
                ParentElement = this._frmMainFormTblMainForm
            };
            _frmMainFormTblMainFormTrTextAreaRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainFormMainFormTextAreaRowFieldElement();
            _frmMainFormTblMainFormTrTextAreaRow.Cells.Add(_frmMainFormTblMainFormTrTextAreaRowTdField);
        }
    }

    /// <summary>
    /// Cell with CSS class "Field" whose only child is the text area field set.
    /// </summary>
    public virtual void InitializeMainFormMainFormTextAreaRowFieldElement()
    {
        if (this._frmMainFormTblMainFormTrTextAreaRowTdField == null)
        {
            _frmMainFormTblMainFormTrTextAreaRowTdField = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trTextAreaRow_tdField", 
                CssClass = "Field", 
                ParentElement = this._frmMainFormTblMainFormTrTextAreaRow
            };
            _frmMainFormTblMainFormTrTextAreaRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainFormTextAreaRowFieldTextAreaFieldSetElement();
            _frmMainFormTblMainFormTrTextAreaRowTdField.ChildElements.Add(_frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet);
        }
    }

    /// <summary>
    /// Field set titled "Text Area". It holds, in order, the text area, the refresh button and the
    /// custom refresh button.
    /// </summary>
    public virtual void InitializeMainFormMainFormTextAreaRowFieldTextAreaFieldSetElement()
    {
        if (this._frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet == null)
        {
        
            {
                // One wrapper object is used for HelpText, Title and Legend, so all three
                // properties refer to the same instance. The sentence code links the help text to
                // its translation key.
                var pl = new StringValueWrapper("Text Area");
                _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet = new MVCViewFieldSet("AlraBex.ViewElements.ViewElementsPerformanceTests.frmMainForm_tblMainForm_trTextAreaRow_tdField_fdsTextAreaFieldSet")
                {
                    Controller = this,
                     Id = "frmMainForm_tblMainForm_trTextAreaRow_tdField_fdsTextAreaFieldSet", 
                     ParentElement = this._frmMainFormTblMainFormTrTextAreaRowTdField,
                     HelpText = pl,
                     Title = pl,
                     Legend = pl,
                     SentenceCode = "AlraBex.ViewElements.ViewElementsPerformanceTests.frmMainForm_tblMainForm_trTextAreaRow_tdField_fdsTextAreaFieldSet.ScreenElementHelpText"
            };
            
            }

            
            // Each child initializer runs before its Add, so the Add never receives a null field
            // while that initializer creates the element.
            _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeTextAreaElement();
            _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet.ChildElements.Add(_txaTextArea);
            this.InitializeRefreshTextAreaElement();
            _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet.ChildElements.Add(_btnRefreshTextArea);
            this.InitializeRefreshTextAreaCustomElement();
            _frmMainFormTblMainFormTrTextAreaRowTdFieldFdsTextAreaFieldSet.ChildElements.Add(_btnRefreshTextAreaCustom);
        }
    }

    public virtual void InitializeTextAreaElement()
    {
        if (this._txaTextArea == null)
        {
            var pl = new StringValueWrapper("");
            // ValueNode is a lambda that reads Model.TextAreaValue each time it is called, so it
            // follows a replaced Model. Value holds the wrapper that existed when this line ran.
            // HelpText and Title share one empty wrapper.
            _txaTextArea = new MVCViewTextArea("AlraBex.ViewElements.ViewElementsPerformanceTests.txaTextArea")
                {
            Controller = this, 
            Id = "txaTextArea", 
            Name = "txaTextArea", 
            ValueNode = () => this.Model.TextAreaValue, 
            HelpText = pl,
            Title = pl,
            Value = this.Model.TextAreaValue
        };
            
            // A node id is attached only when the model wrapper exists and is enabled. Its Name
            // matches the element's Name, "txaTextArea", which ties the model node to this
            // control.
            if (!ReferenceEquals(this.Model.TextAreaValue, null) && this.Model.TextAreaValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.TextAreaValue);
                            
                nodeId.Name = "txaTextArea";
                
                
                this.Model.TextAreaValue.NodeId = nodeId;
            }
            
            // Published under its Id, so views and hooks can look the text area up in ViewData by
            // "txaTextArea".
            this.ViewData["txaTextArea"] = _txaTextArea;

            }
    }

    /// <summary>
    /// Button that refreshes the text area section through an Ajax GET to the RefreshTextArea
    /// action. Its label, title and help text share one wrapper.
    /// </summary>
    public virtual void InitializeRefreshTextAreaElement()
    {
        if (this._btnRefreshTextArea == null)
        {
            var pl = new StringValueWrapper("Refresh TextArea");
            _btnRefreshTextArea = new MVCViewButton("AlraBex.ViewElements.ViewElementsPerformanceTests.btnRefreshTextArea") {
                Controller = this, 
                Id = "btnRefreshTextArea", 
                HelpText = pl,
                Title = pl,
                Text = pl
        };
            
            
            // Runs only when the button text is a format wrapper. In that case each format value
            // becomes an entry with an empty Id and its text, or empty text when the value is
            // unset, and the list is written to the data-sentencevalues attribute.
            if (_btnRefreshTextArea.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strFormValText = _btnRefreshTextArea.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> v in strFormValText.Values)
                {
                    // Example: format values "5" and one unset value give two entries, one with
                    // Value "5" and one with Value "", both with Id "".
                    sentenceValues.Add(new {
                        Id = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                            
                _btnRefreshTextArea.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        
        {
            // The extra braces only limit the scope of the trigger variable. The trigger tells the
            // client which area, controller and action to call when the button is clicked.
            var refreshTextAreaTrigger = new MVCViewElementCallActionTrigger();
            
            refreshTextAreaTrigger.AreaName = AREA_NAME;
            refreshTextAreaTrigger.ControllerName = "ViewElementsPerformanceTests";
            refreshTextAreaTrigger.ActionName = "RefreshTextArea";
            refreshTextAreaTrigger.UseAjax = true;
            
            
            // BlockForm is set together with UseAjax, so the trigger asks for the form to be
            // blocked during the Ajax call. Method GET matches the HttpVerbs.Get attribute on
            // RefreshTextArea.
            refreshTextAreaTrigger.BlockForm = true;

            refreshTextAreaTrigger.Method = HttpVerbs.Get;

            _btnRefreshTextArea.OnClick.Add(refreshTextAreaTrigger);
            
            this.ViewData["btnRefreshTextArea"] = _btnRefreshTextArea;
            
            // Passes the service action key for RefreshTextArea along with the button, after the
            // trigger and ViewData entry are already in place.
            this.GetServiceActionConfiguration(new string[]{"ViewElementsPerformanceTests.RefreshTextArea"},
                _btnRefreshTextArea);
        }

            }
    }

    /// <summary>
    /// Second refresh button. It is built like btnRefreshTextArea, but its trigger calls the action
    /// named "RefreshTextAreaCustom" on the same controller and area.
    /// </summary>
    public virtual void InitializeRefreshTextAreaCustomElement()
    {
        if (this._btnRefreshTextAreaCustom == null)
        {
            var pl = new StringValueWrapper("Refresh TextArea Custom");
            _btnRefreshTextAreaCustom = new MVCViewButton("AlraBex.ViewElements.ViewElementsPerformanceTests.btnRefreshTextAreaCustom") {
                Controller = this, 
                Id = "btnRefreshTextAreaCustom", 
                HelpText = pl,
                Title = pl,
                Text = pl
        };
            
            
            if (_btnRefreshTextAreaCustom.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strFormValText = _btnRefreshTextAreaCustom.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> v in strFormValText.Values)
                {
                    sentenceValues.Add(new {
                        Id = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                            
                _btnRefreshTextAreaCustom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        
        {
            // Apart from the action name, this trigger has the same settings as the
            // RefreshTextArea one: Ajax, form blocking and GET.
            var refreshTextAreaCustomTrigger = new MVCViewElementCallActionTrigger();
            
            refreshTextAreaCustomTrigger.AreaName = AREA_NAME;
            refreshTextAreaCustomTrigger.ControllerName = "ViewElementsPerformanceTests";
            refreshTextAreaCustomTrigger.ActionName = "RefreshTextAreaCustom";
            refreshTextAreaCustomTrigger.UseAjax = true;
            
            
            refreshTextAreaCustomTrigger.BlockForm = true;

            refreshTextAreaCustomTrigger.Method = HttpVerbs.Get;

            _btnRefreshTextAreaCustom.OnClick.Add(refreshTextAreaCustomTrigger);
            
            this.ViewData["btnRefreshTextAreaCustom"] = _btnRefreshTextAreaCustom;
            
            // The service action key follows the same "Controller.Action" pattern as the other
            // buttons, using RefreshTextAreaCustom.
            this.GetServiceActionConfiguration(new string[]{"ViewElementsPerformanceTests.RefreshTextAreaCustom"},
                _btnRefreshTextAreaCustom);
        }

            }
    }

    /// <summary>
    /// Second row of the main table. It holds one "Field" cell that contains the battery widget
    /// field set.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRow == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRow = new MVCViewTableRow() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow", 
                ParentElement = this._frmMainFormTblMainForm
            };
            _frmMainFormTblMainFormTrBatteryWidgetRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldElement();
            _frmMainFormTblMainFormTrBatteryWidgetRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdField);
        }
    }

    /// <summary>
    /// Cell with CSS class "Field", built like the text area row's cell, whose only child is the
    /// battery widget field set.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdField == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdField = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField", 
                CssClass = "Field", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdField.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet);
        }
    }

    /// <summary>
    /// Field set titled "Battery Widget". Its one shared wrapper serves as help text, title and
    /// legend, and its only child is the widget's inner table.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet == null)
        {
        
            {
                var pl = new StringValueWrapper("Battery Widget");
                _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet = new MVCViewFieldSet("AlraBex.ViewElements.ViewElementsPerformanceTests.frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet")
                {
                    Controller = this,
                     Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet", 
                     ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdField,
                     HelpText = pl,
                     Title = pl,
                     Legend = pl,
                     SentenceCode = "AlraBex.ViewElements.ViewElementsPerformanceTests.frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet.ScreenElementHelpText"
            };
            
            }

            
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent);
        }
    }

    /// <summary>
    /// Inner table with three rows in fixed order: current value, total value, then the row with
    /// the update button and the widget div.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent = new MVCViewTable() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSet
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow);
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow);
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent.ChildElements.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow);
        }
    }

    /// <summary>
    /// Row of two cells, label first and text box second. The order of Cells.Add decides the
    /// left-to-right order.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow = new MVCViewTableRow() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trCurrentValueRow", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowCurrentValueLabelElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel);
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowCurrentValueElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue);
        }
    }

    /// <summary>
    /// Cell holding only the "Current Value : " label. Unlike the field cells, it sets no CSS
    /// class.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowCurrentValueLabelElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trCurrentValueRow_tdCurrentValueLabel", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeCurrentValueLabelElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValueLabel.ChildElements.Add(_lblCurrentValueLabel);
        }
    }

    /// <summary>
    /// Read-only label for the current value. Its text, title and help text share one wrapper, and
    /// it is published in ViewData as "lblCurrentValueLabel".
    /// </summary>
    public virtual void InitializeCurrentValueLabelElement()
    {
        if (this._lblCurrentValueLabel == null)
        {
            var pl = new StringValueWrapper("Current Value : ");
            _lblCurrentValueLabel = new MVCViewLabel("AlraBex.ViewElements.ViewElementsPerformanceTests.lblCurrentValueLabel") {
                Controller = this, 
                Id = "lblCurrentValueLabel", 
                HelpText = pl,
                Title = pl,
                Text = pl
        };
            
            
            // Same format-wrapper handling as the buttons: only a StringFormatValueWrapper text
            // produces a data-sentencevalues attribute.
            if (_lblCurrentValueLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strFormValText = _lblCurrentValueLabel.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> v in strFormValText.Values)
                {
                    sentenceValues.Add(new {
                        Id = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                            
                _lblCurrentValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        
        
            this.ViewData["lblCurrentValueLabel"] = _lblCurrentValueLabel;
        }
    }

    /// <summary>
    /// Cell holding the current value text box, built right after the label cell of the same row.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentCurrentValueRowCurrentValueElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trCurrentValueRow_tdCurrentValue", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeCurrentValueElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrCurrentValueRowTdCurrentValue.ChildElements.Add(_txtCurrentValue);
        }
    }

    /// <summary>
    /// Text box bound to Model.CurrentValue. Its Name "txtCurrentValue" is also the node id name,
    /// and the battery button reads this element as the currentValue argument.
    /// </summary>
    public virtual void InitializeCurrentValueElement()
    {
        if (this._txtCurrentValue == null)
        {
            // ValueNode re-reads Model.CurrentValue at each call, while Value keeps the wrapper
            // present now. HelpText and Title share one empty wrapper.
            var pl = new StringValueWrapper("");
            _txtCurrentValue = new MVCViewTextBox("AlraBex.ViewElements.ViewElementsPerformanceTests.txtCurrentValue")
                {
            Controller = this, 
            Id = "txtCurrentValue", 
            Name = "txtCurrentValue", 
            ValueNode = () => this.Model.CurrentValue, 
            HelpText = pl,
            Title = pl,
            Value = this.Model.CurrentValue
        };
            
            // A node id is set only for a present and enabled model value, the same rule the text
            // area uses.
            if (!ReferenceEquals(this.Model.CurrentValue, null) && this.Model.CurrentValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentValue);
                            
                nodeId.Name = "txtCurrentValue";
                
                
                this.Model.CurrentValue.NodeId = nodeId;
            }
            
            this.ViewData["txtCurrentValue"] = _txtCurrentValue;
        }
    }

    /// <summary>
    /// Second widget row, the same label-then-text-box layout as the current value row but for the
    /// total value.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow = new MVCViewTableRow() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trTotalValueRow", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowTotalValueLabelElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel);
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowTotalValueElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue);
        }
    }

    /// <summary>
    /// Cell holding only the "Total Value : " label.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowTotalValueLabelElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trTotalValueRow_tdTotalValueLabel", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeTotalValueLabelElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValueLabel.ChildElements.Add(_lblTotalValueLabel);
        }
    }

    /// <summary>
    /// Label for the total value, built like the current value label and published in ViewData as
    /// "lblTotalValueLabel".
    /// </summary>
    public virtual void InitializeTotalValueLabelElement()
    {
        if (this._lblTotalValueLabel == null)
        {
            var pl = new StringValueWrapper("Total Value : ");
            _lblTotalValueLabel = new MVCViewLabel("AlraBex.ViewElements.ViewElementsPerformanceTests.lblTotalValueLabel") {
                Controller = this, 
                Id = "lblTotalValueLabel", 
                HelpText = pl,
                Title = pl,
                Text = pl
        };
            
            
            if (_lblTotalValueLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strFormValText = _lblTotalValueLabel.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> v in strFormValText.Values)
                {
                    sentenceValues.Add(new {
                        Id = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                            
                _lblTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        
        
            this.ViewData["lblTotalValueLabel"] = _lblTotalValueLabel;
        }
    }

    /// <summary>
    /// Cell holding the total value text box.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentTotalValueRowTotalValueElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trTotalValueRow_tdTotalValue", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeTotalValueElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrTotalValueRowTdTotalValue.ChildElements.Add(_txtTotalValue);
        }
    }

    /// <summary>
    /// Text box bound to Model.TotalValue. The battery button sends its content as the totalValue
    /// argument.
    /// </summary>
    public virtual void InitializeTotalValueElement()
    {
        if (this._txtTotalValue == null)
        {
            var pl = new StringValueWrapper("");
            // As with the current value box, the ValueNode lambda tracks the current Model while
            // Value keeps the wrapper captured here.
            _txtTotalValue = new MVCViewTextBox("AlraBex.ViewElements.ViewElementsPerformanceTests.txtTotalValue")
                {
            Controller = this, 
            Id = "txtTotalValue", 
            Name = "txtTotalValue", 
            ValueNode = () => this.Model.TotalValue, 
            HelpText = pl,
            Title = pl,
            Value = this.Model.TotalValue
        };
            
            // Links the model node to the control named "txtTotalValue" only when the wrapper
            // exists and is enabled.
            if (!ReferenceEquals(this.Model.TotalValue, null) && this.Model.TotalValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.TotalValue);
                            
                nodeId.Name = "txtTotalValue";
                
                
                this.Model.TotalValue.NodeId = nodeId;
            }
            
            this.ViewData["txtTotalValue"] = _txtTotalValue;
        }
    }

    /// <summary>
    /// Last widget row: the update button cell first, then the cell holding the widget div.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow = new MVCViewTableRow() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trBatteryWidgetRow", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContent
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowBatteryWidgetButtonElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton);
            this.InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowBatteryWidgetElementElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow.Cells.Add(_frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement);
        }
    }

    /// <summary>
    /// Cell holding only the battery widget update button.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowBatteryWidgetButtonElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trBatteryWidgetRow_tdBatteryWidgetButton", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeBatteryWidgetButtonElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetButton.ChildElements.Add(_btnBatteryWidgetButton);
        }
    }

    /// <summary>
    /// Update button. Its Ajax GET trigger calls RefreshBatteryWidget and sends the two text box
    /// contents along.
    /// </summary>
    public virtual void InitializeBatteryWidgetButtonElement()
    {
        if (this._btnBatteryWidgetButton == null)
        {
            var pl = new StringValueWrapper("Update Battery Widget");
            _btnBatteryWidgetButton = new MVCViewButton("AlraBex.ViewElements.ViewElementsPerformanceTests.btnBatteryWidgetButton") {
                Controller = this, 
                Id = "btnBatteryWidgetButton", 
                HelpText = pl,
                Title = pl,
                Text = pl
        };
            
            
            // Same format-wrapper handling as the other buttons, which sets data-sentencevalues
            // only for a StringFormatValueWrapper text.
            if (_btnBatteryWidgetButton.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strFormValText = _btnBatteryWidgetButton.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> v in strFormValText.Values)
                {
                    sentenceValues.Add(new {
                        Id = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                            
                _btnBatteryWidgetButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        
        {
            // Trigger settings match the refresh buttons, except that this one also carries
            // arguments.
            var refreshBatteryWidgetTrigger = new MVCViewElementCallActionTrigger();
            
            refreshBatteryWidgetTrigger.AreaName = AREA_NAME;
            refreshBatteryWidgetTrigger.ControllerName = "ViewElementsPerformanceTests";
            refreshBatteryWidgetTrigger.ActionName = "RefreshBatteryWidget";
            refreshBatteryWidgetTrigger.UseAjax = true;
            
            
            refreshBatteryWidgetTrigger.BlockForm = true;
            // The argument names must match the RefreshBatteryWidget parameter names, because MVC
            // binds query values to parameters by name. The lambdas resolve the text box fields
            // when the argument is read, so the box present at that moment supplies the value.
            // AddEncodeUri is set on both.
            refreshBatteryWidgetTrigger.Arguments = new MVCViewArgumentCollection(new[] 	{
		new MVCViewArgument { 
		 Name = "currentValue", 
		 Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCurrentValue, AddEncodeUri = true}
		},
		new MVCViewArgument { 
		 Name = "totalValue", 
		 Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTotalValue, AddEncodeUri = true}
		}
	});

            refreshBatteryWidgetTrigger.Method = HttpVerbs.Get;

            // The trigger is attached before the button goes into ViewData, so the published
            // button already carries its click action.
            _btnBatteryWidgetButton.OnClick.Add(refreshBatteryWidgetTrigger);
            
            this.ViewData["btnBatteryWidgetButton"] = _btnBatteryWidgetButton;
            
            this.GetServiceActionConfiguration(new string[]{"ViewElementsPerformanceTests.RefreshBatteryWidget"},
                _btnBatteryWidgetButton);
        }

            }
    }

    /// <summary>
    /// Cell holding the widget div, placed to the right of the update button.
    /// </summary>
    public virtual void InitializeMainFormMainFormBatteryWidgetRowFieldBatteryWidgetFieldSetBatteryWidgetContentBatteryWidgetRowBatteryWidgetElementElement()
    {
        if (this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement == null)
        {
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement = new MVCViewTableCell() {
                Controller = this, 
                Id = "frmMainForm_tblMainForm_trBatteryWidgetRow_tdField_fdsBatteryWidgetFieldSet_tblBatteryWidgetContent_trBatteryWidgetRow_tdBatteryWidgetElement", 
                ParentElement = this._frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRow
            };
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeBatteryWidgetElementDivElement();
            _frmMainFormTblMainFormTrBatteryWidgetRowTdFieldFdsBatteryWidgetFieldSetTblBatteryWidgetContentTrBatteryWidgetRowTdBatteryWidgetElement.ChildElements.Add(_divBatteryWidgetElementDiv);
        }
    }

    /// <summary>
    /// Plain container with Id "divBatteryWidgetElementDiv", published in ViewData. No children or
    /// triggers are attached to it here.
    /// </summary>
    public virtual void InitializeBatteryWidgetElementDivElement()
    {
        if (this._divBatteryWidgetElementDiv == null)
        {
            _divBatteryWidgetElementDiv = new MVCViewDiv() {
                Controller = this, 
                Id = "divBatteryWidgetElementDiv"
            };
            
            
            this.ViewData["divBatteryWidgetElementDiv"] = _divBatteryWidgetElementDiv;
        }
    }

    
    /// <summary>
    /// Builds the whole page. The base elements come first, then the form tree, and last the hook,
    /// which therefore sees every element field already filled. Calling it again adds nothing while
    /// the fields stay set.
    /// </summary>
    public override void InitializeElements()
    {
        base.InitializeElements();
        
        this.InitializeMainFormElement();
        
        this.OnAfterInitializeElements();
    }

    

    
    /// <summary>
    /// Ajax target of btnRefreshTextArea. It uses the same credit and meta-action gate as Index,
    /// with "RefreshTextArea" as both the credit key suffix and the hook name.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshTextArea()
    {
        ActionResult result = new EmptyResult();
        // The credit check key is "ViewElementsPerformanceTests.RefreshTextArea", while the
        // recorded credit below adds ScreenCode in front.
        if (this.HasCreditsToPerformAction("ViewElementsPerformanceTests.RefreshTextArea"))
        {
            if (ExecuteBeforeActionMetaAction("RefreshTextArea"))
            {
                result = RefreshTextAreaInternal();
                ExecuteAfterActionMetaAction("RefreshTextArea");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewElementsPerformanceTests.RefreshTextArea", "ViewElementsPerformanceTests", "AlraBex");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RefreshTextArea");
                // Only full-page requests get a rendered view when the action is refused. An Ajax
                // call gets the empty result.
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
    /// Does not reload the model from the service. It rebuilds the elements from the current Model
    /// and renders the same full view.
    /// </summary>
    protected virtual ActionResult RefreshTextAreaInternal()
    {
        this.InitializeElements();
        this.InitializeViewActions();
        return View(this.ViewName, this.Model);
    }
    
    /// <summary>
    /// Ajax target of btnBatteryWidgetButton. currentValue and totalValue are bound from the query
    /// arguments the trigger sends, and a missing or empty argument binds as null.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshBatteryWidget(Int64? currentValue, Int64? totalValue)
    {
        
// Arguments are stored in fields first, so ProcessRefreshBatteryWidgetBoundArguments can read them
// without parameters.
_refreshBatteryWidgetCurrentValue = currentValue;
        _refreshBatteryWidgetTotalValue = totalValue;
        // With model storage on, the bound values go into the model before the credit check. The
        // model therefore changes even when the action is refused afterwards.
        if (this.ModelStorageEnabled)
        {
            ProcessRefreshBatteryWidgetBoundArguments();
            
            // Runs after the model update, so the context URL is refreshed with the new values
            // already in place.
            UpdateCurrentContextUrl();
        }
        
        
        
        ActionResult result = new EmptyResult();
        // Same gate as the other actions, with the key suffix and hook name
        // "RefreshBatteryWidget".
        if (this.HasCreditsToPerformAction("ViewElementsPerformanceTests.RefreshBatteryWidget"))
        {
            if (ExecuteBeforeActionMetaAction("RefreshBatteryWidget"))
            {
                result = RefreshBatteryWidgetInternal();
                ExecuteAfterActionMetaAction("RefreshBatteryWidget");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewElementsPerformanceTests.RefreshBatteryWidget", "ViewElementsPerformanceTests", "AlraBex");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RefreshBatteryWidget");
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
    /// Renders from the current Model without a service call. With storage on, that Model already
    /// holds the two bound numbers.
    /// </summary>
    protected virtual ActionResult RefreshBatteryWidgetInternal()
    {
        this.InitializeElements();
        this.InitializeViewActions();
        return View(this.ViewName, this.Model);
    }
    
    /// <summary>
    /// Overwrites both model values with the bound arguments, including nulls. Example:
    /// currentValue=3 and an empty totalValue leave CurrentValue at 3 and TotalValue at null.
    /// SetModelDefaultValues is not called on this path, so the null stays.
    /// </summary>
    protected virtual void ProcessRefreshBatteryWidgetBoundArguments()
    {
        Model.CurrentValue.Value = _refreshBatteryWidgetCurrentValue;
        Model.TotalValue.Value = _refreshBatteryWidgetTotalValue;
    }

    }
}
