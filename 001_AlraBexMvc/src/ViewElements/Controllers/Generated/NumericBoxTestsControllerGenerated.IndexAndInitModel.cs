/*
 * Serves the "NumericBox Tests" screen's Index GET action. Index stores the culture code argument
 * and, when model storage is enabled, builds a new model, copies the argument into it and applies
 * defaults. It then runs IndexInternal only if the user has credits and the before-action meta
 * action passes. InitModelInternal fills a request with FillInitModelRequestMessage and calls the
 * ViewElements service. FillModel then copies each returned value into the model as both Value and
 * OriginalValue. The hyperlink, page id and package id helpers derive their results from the
 * model's init action and perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlraBex.Services.Contracts.ViewElements;

using Fenlalio.Translator.Services.Contracts;  
using AlraBex.Mvc;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{ 
    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel>
    {   
    
        
        
        /////////////////////////////////////
        // BEGIN: Metadata retrieval
        /////////////////////////////////////

        /////////////////////////////////////
        // END: Metadata retrieval
        /////////////////////////////////////

     
       


        /////////////////////////////////////
        // BEGIN: CreateModel
        /////////////////////////////////////

        protected override AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel CreateModel() 
        {
                       
            
            // The init action is always Index and _currentPerspective is passed as it is, whereas
            // Index casts it and falls back to 0 when it has no value.
            return new AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel(
                                                                           
                AlraBex.Mvc.ViewElements.Models.NumericBoxTestsInitActionEnum. Index
            ,
                _currentPerspective

            );
        }

        /////////////////////////////////////
        // END: CreateModel
        /////////////////////////////////////


    
        /////////////////////////////////////
        //BEGIN: Index Actions (GET, POST and Internal)
        /////////////////////////////////////
        /// <summary>
        /// Initializes the 'NumericBox Tests' screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult Index(string cultureCode)
        {
             
    
            // Kept in a field because the model does not exist yet. ProcessIndexBoundArguments
            // copies it in once the model is built.
            _indexCultureCode = cultureCode; 

            // When storage is disabled, no new model is built here, and the argument is never
            // copied into Model.CultureCode by this method.
            if (ModelStorageEnabled) 
            {                  
                this.BeforeModelInstanciation();
                
                // A missing perspective becomes the enum member with value 0, so the constructor
                // always receives a concrete perspective.
                this.Model = new AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel(
                                                                               
                    AlraBex.Mvc.ViewElements.Models.NumericBoxTestsInitActionEnum. Index
                ,
                    (AlraBex.Mvc.ViewElements.Models.NumericBoxTestsPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0)

                );
                
                this.AfterModelInstanciation();

                // The bound argument is written after InitializeModelAttributes and before
                // SetModelDefaultValues. The context URL is refreshed last, once the model holds
                // these values.
                this.InitializeModelAttributes();


                ProcessIndexBoundArguments();


                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl(); 
            }

            // Stays an EmptyResult for AJAX requests that fail the credit or before-action check,
            // because only non-AJAX requests render the view on those paths.
            ActionResult viewResult = new EmptyResult();

            // The credit check uses the fixed key "NumericBoxTests.Index", while the charge below
            // prefixes ScreenCode.
            if (HasCreditsToPerformAction("NumericBoxTests.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    viewResult = IndexInternal();

                    // Runs after IndexInternal whatever that returned. Credits are charged only
                    // afterwards, and only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        // For a ScreenCode of "X", the action key becomes
                        // "X.NumericBoxTests.Index".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NumericBoxTests.Index", "NumericBoxTests", "AlraBex");
                    }
                }                
                else
                {         
                    // The failure message is added for AJAX and non-AJAX requests alike. Only the
                    // view rendering below depends on the request type.
                    this.AddExecuteBeforeActionFailedMessage("Index");         
                
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the view can show the model
                        // together with the failure message.
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);    
                    }
                }                
            }
            else
            {    
                // Same fallback as the before-action failure: a message for every request, and a
                // rendered view only when not AJAX.
                this.AddCreditsInsufficientMessage();
                
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);    
                }
            }
    
            return viewResult;      

        }

        protected virtual ActionResult IndexInternal()
        {
             
            // InitModel may prepare a redirect, so the flag below is checked before any view work.
            this.InitModel();             

            // If the Model indicated that a fully executed redirect is needed
            // the a Redirect Result was created and we return immediatly the method flow. 
            if (IsRequestBeingRedirected)
            {
                // An EmptyResult is returned so the prepared redirect is not replaced by a view.
                return new EmptyResult();
            }

            
            // When AvoidInitializingElements is set, the view is rendered without initializing
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return this.View(this.ViewName, this.Model); 
        }

        /// <summary>
        /// Model.CultureCode must already exist when this runs, which is why Index calls it after
        /// InitializeModelAttributes.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // To convert bounded arguments to a Model attribute types.
    
             Model.CultureCode.Value = _indexCultureCode;
             
        }

        protected virtual string GetIndexHyperLink()
        {
            StringBuilder str = new StringBuilder(); 
                
            // The path is always followed by the Perspective query argument, so any further
            // argument is joined with '&'.
            str.Append("ViewElements/NumericBoxTests/Index");

            // The enum prints its member name, for example
            // "ViewElements/NumericBoxTests/Index?Perspective=Default".
            str.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective); 

            Boolean firstArgumentWritten = false;

    
    
    
    // Because firstArgumentWritten is false here, the separator is '&'. With a culture code set,
    // the link continues with "&CultureCode=" plus the wrapper's string form.
    if (this.Model.CultureCode.HasValue)     
    {
        str.Append(firstArgumentWritten ? '?' : '&');
        str.AppendFormat("CultureCode={0}", this.Model.CultureCode);
        firstArgumentWritten = false;
    }

            return str.ToString(); 
        }

        ///<summary>
        /// Gets the HyperLink to the page automatically generated using the Main Entry arguments
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when the init action is not Index.
            string hyperLink = null;
    
            if ((this.Model != null)                 
                && this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.NumericBoxTestsInitActionEnum.Index) 
            {
                
                hyperLink = this.GetIndexHyperLink();
            }

            return hyperLink;
        }

        protected override string GetPageId()
        {
            // With no model the id is still returned. With a model, only the Default perspective
            // yields an id and other perspectives give null.
            string pageId= null;
            if(this.Model != null)
            {                   
                if (this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.NumericBoxTestsPerspectiveEnum.Default) 
                {
                    pageId = "20000187"; 
                }   
            }
            else
            {
                pageId = "20000187";
            } 
            return pageId; 
        }

		protected override string GetPackageId()
        {
            // Unlike the page id, there is no fallback for a null model: it gets no package id,
            // and neither does any perspective other than Default.
            string packageId = null;
            
            if ((this.Model != null)
                && this.Model.CurrentPerspective == AlraBex.Mvc.ViewElements.Models.NumericBoxTestsPerspectiveEnum.Default) 
            {
                packageId = "view.elements.20000187";
            }
              
            return packageId; 
        }

        protected override void InitModelInternal() 
        {   
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // the values Index gave it.
            if (!AvoidCallingInitTransaction) 
            {               
                InitNumericBoxTestsModelRequestMessage req;
    
                InitNumericBoxTestsModelResponseMessage resp;                
                
                // The using block disposes the client as soon as the call returns. FillModel then
                // works only on the response object.
                using (var client = new ViewElementsServiceClient ())
                {
                    // The request is created with the current user context before the init action
                    // name is added.
                    req = new InitNumericBoxTestsModelRequestMessage (CurrentUserContext);

                    this.FillInitModelRequestMessage(req);

                    resp = client.InitNumericBoxTestsModel(req);
        
                }
                this.FillModel(resp);
                
                // The page name is set after FillModel, from a screen label looked up by
                // ScreenCode and the "NumericBox Tests" text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "NumericBox Tests"));           
            }
        }

        protected virtual void FillModel(InitNumericBoxTestsModelResponseMessage resp)
        {


            // Each field is copied only when the response carries a value, so a null leaves the
            // model's current Value and OriginalValue untouched. Setting OriginalValue equal to
            // Value makes the loaded data the baseline for later comparison.
            if (resp.CultureCode != null)
            {    
                Model.CultureCode.Value = resp.CultureCode;
                Model.CultureCode.OriginalValue = Model.CultureCode.Value;                                 
            }
            if (resp.TestIntegerNumber.HasValue)
            {
                // The nullable response value is assigned directly, and the same pattern repeats
                // for every numeric field below.
                Model.TestIntegerNumber.Value = resp.TestIntegerNumber;
                Model.TestIntegerNumber.OriginalValue = Model.TestIntegerNumber.Value;                
            }
            if (resp.TestPostedIntegerNumber.HasValue)
            {
                Model.TestPostedIntegerNumber.Value = resp.TestPostedIntegerNumber;
                Model.TestPostedIntegerNumber.OriginalValue = Model.TestPostedIntegerNumber.Value;                
            }
            if (resp.TestNonNegativeIntegerNumber.HasValue)
            {
                Model.TestNonNegativeIntegerNumber.Value = resp.TestNonNegativeIntegerNumber;
                Model.TestNonNegativeIntegerNumber.OriginalValue = Model.TestNonNegativeIntegerNumber.Value;                
            }
            if (resp.TestPostedNonNegativeIntegerNumber.HasValue)
            {
                Model.TestPostedNonNegativeIntegerNumber.Value = resp.TestPostedNonNegativeIntegerNumber;
                Model.TestPostedNonNegativeIntegerNumber.OriginalValue = Model.TestPostedNonNegativeIntegerNumber.Value;                
            }
            if (resp.TestFloatNumber.HasValue)
            {
                Model.TestFloatNumber.Value = resp.TestFloatNumber;
                Model.TestFloatNumber.OriginalValue = Model.TestFloatNumber.Value;                
            }
            if (resp.TestPostedFloatNumber.HasValue)
            {
                Model.TestPostedFloatNumber.Value = resp.TestPostedFloatNumber;
                Model.TestPostedFloatNumber.OriginalValue = Model.TestPostedFloatNumber.Value;                
            }
            if (resp.TestNonNegativeFloatNumber.HasValue)
            {
                Model.TestNonNegativeFloatNumber.Value = resp.TestNonNegativeFloatNumber;
                Model.TestNonNegativeFloatNumber.OriginalValue = Model.TestNonNegativeFloatNumber.Value;                
            }
            if (resp.TestPostedNonNegativeFloatNumber.HasValue)
            {
                Model.TestPostedNonNegativeFloatNumber.Value = resp.TestPostedNonNegativeFloatNumber;
                Model.TestPostedNonNegativeFloatNumber.OriginalValue = Model.TestPostedNonNegativeFloatNumber.Value;                
            }
            // The min, max and bound min and max values follow the same copy rule as the test
            // numbers.
            if (resp.MinDecimalValue.HasValue)
            {
                Model.MinDecimalValue.Value = resp.MinDecimalValue;
                Model.MinDecimalValue.OriginalValue = Model.MinDecimalValue.Value;                
            }
            if (resp.MaxDecimalValue.HasValue)
            {
                Model.MaxDecimalValue.Value = resp.MaxDecimalValue;
                Model.MaxDecimalValue.OriginalValue = Model.MaxDecimalValue.Value;                
            }
            if (resp.MinMaxDecimalValue.HasValue)
            {
                Model.MinMaxDecimalValue.Value = resp.MinMaxDecimalValue;
                Model.MinMaxDecimalValue.OriginalValue = Model.MinMaxDecimalValue.Value;                
            }
            if (resp.BindedMinDecimalValue.HasValue)
            {
                Model.BindedMinDecimalValue.Value = resp.BindedMinDecimalValue;
                Model.BindedMinDecimalValue.OriginalValue = Model.BindedMinDecimalValue.Value;                
            }
            if (resp.BindedMaxDecimalValue.HasValue)
            {
                Model.BindedMaxDecimalValue.Value = resp.BindedMaxDecimalValue;
                Model.BindedMaxDecimalValue.OriginalValue = Model.BindedMaxDecimalValue.Value;                
            }
            // The enabled, disabled and read-only box values are copied the same way as the
            // numeric fields.
            if (resp.EnabledBoxValue.HasValue)
            {
                Model.EnabledBoxValue.Value = resp.EnabledBoxValue;
                Model.EnabledBoxValue.OriginalValue = Model.EnabledBoxValue.Value;                
            }
            if (resp.DisabledBoxValue.HasValue)
            {
                Model.DisabledBoxValue.Value = resp.DisabledBoxValue;
                Model.DisabledBoxValue.OriginalValue = Model.DisabledBoxValue.Value;                
            }
            if (resp.EnabledReadonlyBoxValue.HasValue)
            {
                Model.EnabledReadonlyBoxValue.Value = resp.EnabledReadonlyBoxValue;
                Model.EnabledReadonlyBoxValue.OriginalValue = Model.EnabledReadonlyBoxValue.Value;                
            }
            if (resp.DisabledReadonlyBoxValue.HasValue)
            {
                Model.DisabledReadonlyBoxValue.Value = resp.DisabledReadonlyBoxValue;
                Model.DisabledReadonlyBoxValue.OriginalValue = Model.DisabledReadonlyBoxValue.Value;                
            }

		    // Called once, after every field has been copied, so the hook sees the fully loaded
		    // model.
		    this.OnAfterFillModel();
        }



        protected virtual void FillInitModelRequestMessage(InitNumericBoxTestsModelRequestMessage req)
        {
            // The action name is set only for the Index init action. Any other init action leaves
            // ControllerInitActionName as the request constructor left it.
            if (this.Model.InitAction == AlraBex.Mvc.ViewElements.Models.NumericBoxTestsInitActionEnum.Index) 
            {
                req.ControllerInitActionName = AlraBex.Mvc.ViewElements.Models.NumericBoxTestsInitActionEnum.Index.ToString(); 
            }  
       
        }      
    }
}
