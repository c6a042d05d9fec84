using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

// DON'T WRITE CODE OUT OF **REGION code** TAG!!!

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
  #region using statements

  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.SOA;
  using Fenlalio.Translator.Services.Contracts;

  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Web.Mvc;
  using System.Web.Mvc.Ajax;
  using System.Diagnostics;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Serialization;
  using NextWay.Services.Community.Contracts;




  using AlraBex.Mvc.ViewElements.Models;
  using AlraBex.Services.Contracts.ViewElements;
  using AlraBex.Services.Contracts.ViewElements.Generated;
  #endregion //using statements

  // DON'T WRITE CODE OUT OF **REGION code** TAG!!!

  #region DataSheetWidgetTestsControllerGenerated
  public abstract class DataSheetWidgetTestsControllerGenerated : AlraBexControllerBase<DataSheetWidgetTestsModel>
  {

#region Init and Constructor

    #region public

    #region Properties

    #region Constants

    private const string AREA_NAME = "ViewElements";
    private const string CONTROLLER_NAME = "DataSheetWidgetTests";
    private const string VIEW_NAME = "DataSheetWidgetTests";
    #endregion //Constants

    #region Constructor

    #endregion //Constructor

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

    public override string ScreenCode
    {
      get
      {
        return "AlraBex.ViewElements.DataSheetWidgetTests";
      }
    }

    #endregion //Properties

    #region Method Overrides
    
    #endregion //Method Overrides

    #endregion //public

    #region protected

    #region Properties

    #region View Model Properties

    private DataSheetWidgetTestsPerspectiveEnum? _currentPerspective;
    #endregion //View Model Properties

    #region View Element Properties
    
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsChapterWidgetArea;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divChapterWidgetDiv;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsCommentWidgetArea;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCommentWidgetDiv;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivButtonsArea;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveViewModel;
    #endregion //View Element Properties

    #region User Interface Properties

    #region TreeModel related Properties
    
    #region Referenced Ids

    #endregion //References
    #endregion //TreeModel related Properties


    #endregion //User Interface Properties

    #region Arguments Properties

    #region Jscript values to be handled
    
    #endregion //Jscript values to be handled

    #region global route data elements
    
    #endregion //global route data elements

    #endregion //Arguments Properties

    #region Callback Properties
    
    // DON'T WRITE CODE OUT OF **REGION code** TAG!!!

    private string _saveViewModelJSONString;

    public string SaveViewModelJSONString
    {
      get
      {
        return _saveViewModelJSONString;
      }
      set
      {
        _saveViewModelJSONString = value;
      }
    }
    
    #endregion //Callback Properties

    #region Perspective Properties

    #endregion //Perspective Properties

    #endregion //Properties

    #region Methods

    #region Methods related to Feature Security
  
    // DON'T WRITE CODE OUT OF **REGION code** TAG!!!

    #endregion //Methods related to Feature Security
   
    #region Methods related with Breadcrumb

    // DON'T WRITE CODE OUT OF **REGION code** TAG!!!

      private List<string> availableScreenCodes;
      public override List<string> BreadCrumbAvailabledScreenCodes()
      {
        if(availableScreenCodes == null)
        {
          availableScreenCodes = new List<string>();
        }
        return availableScreenCodes;
      }
    #endregion //Methods related with Breadcrumb

    #region Methods related to Elements Initialization

    /// <summary>
    /// Builds the form tree once per controller instance; the null check means later calls reuse
    /// the same elements until CleanElements resets them. Children are added in this order (chapter
    /// area, comment area, buttons), which is the order they appear in ChildElements.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      if(_frmMainForm == null)
      {
        _frmMainForm = new MVCViewForm();
        _frmMainForm.Controller = this;
        _frmMainForm.Id = "frmMainForm";
        
        // initiating _frmMainForm children collection.
        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // Each child initializer must run before its Add call, otherwise the Add would insert a
        // null field into the collection.
        InitializeMainFormChapterWidgetAreaElement();
          _frmMainForm.ChildElements.Add(_frmMainFormFdsChapterWidgetArea);
        InitializeMainFormCommentWidgetAreaElement();
          _frmMainForm.ChildElements.Add(_frmMainFormFdsCommentWidgetArea);
        InitializeMainFormButtonsAreaElement();
          _frmMainForm.ChildElements.Add(_frmMainFormDivButtonsArea);

        // The form is published in ViewData under its Id so the view can look it up by that key;
        // the two widget divs and the save button are published the same way.
        ViewData["frmMainForm"] = _frmMainForm;
      }
    }

    public virtual void InitializeMainFormChapterWidgetAreaElement()
    {
      if(_frmMainFormFdsChapterWidgetArea == null)
      {
        StringValueWrapper helpTextSentence = new StringValueWrapper("Chapter Widget");
        // ScreenElementHelpText-AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsChapterWidgetArea.ScreenElementHelpText

          _frmMainFormFdsChapterWidgetArea = new MVCViewFieldSet("AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsChapterWidgetArea");
          _frmMainFormFdsChapterWidgetArea.Controller = this;
          _frmMainFormFdsChapterWidgetArea.Id = "frmMainForm_fdsChapterWidgetArea";
          // ParentElement points at _frmMainForm, so this area has to be initialized from
          // InitializeMainFormElement after the form exists. Called on its own, the parent would
          // be null.
          _frmMainFormFdsChapterWidgetArea.ParentElement = _frmMainForm;
          // One wrapper instance is shared by HelpText, Title and Legend, so all three show the
          // same sentence.
          _frmMainFormFdsChapterWidgetArea.HelpText = helpTextSentence;
          _frmMainFormFdsChapterWidgetArea.Title = helpTextSentence;
          _frmMainFormFdsChapterWidgetArea.Legend = helpTextSentence;
          _frmMainFormFdsChapterWidgetArea.SentenceCode = "AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsChapterWidgetArea.ScreenElementHelpText";
        
        // initiating _frmMainFormFdsChapterWidgetArea children collection.
        _frmMainFormFdsChapterWidgetArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeChapterWidgetDivElement();
          _frmMainFormFdsChapterWidgetArea.ChildElements.Add(_divChapterWidgetDiv);
      }
    }

    public virtual void InitializeChapterWidgetDivElement()
    {
      if(_divChapterWidgetDiv == null)
      {
        // The divs get no ParentElement here, unlike the field sets and the buttons area; they are
        // linked only by being added to their area's ChildElements.
        _divChapterWidgetDiv = new MVCViewDiv();
        _divChapterWidgetDiv.Controller = this;
        _divChapterWidgetDiv.Id = "divChapterWidgetDiv";

        ViewData["divChapterWidgetDiv"] = _divChapterWidgetDiv;
      }
    }
    public virtual void InitializeMainFormCommentWidgetAreaElement()
    {
      if(_frmMainFormFdsCommentWidgetArea == null)
      {
        StringValueWrapper helpTextSentence = new StringValueWrapper("Comment Widget");
        // ScreenElementHelpText-AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsCommentWidgetArea.ScreenElementHelpText

          _frmMainFormFdsCommentWidgetArea = new MVCViewFieldSet("AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsCommentWidgetArea");
          _frmMainFormFdsCommentWidgetArea.Controller = this;
          _frmMainFormFdsCommentWidgetArea.Id = "frmMainForm_fdsCommentWidgetArea";
          _frmMainFormFdsCommentWidgetArea.ParentElement = _frmMainForm;
          _frmMainFormFdsCommentWidgetArea.HelpText = helpTextSentence;
          _frmMainFormFdsCommentWidgetArea.Title = helpTextSentence;
          _frmMainFormFdsCommentWidgetArea.Legend = helpTextSentence;
          _frmMainFormFdsCommentWidgetArea.SentenceCode = "AlraBex.ViewElements.DataSheetWidgetTests.frmMainForm_fdsCommentWidgetArea.ScreenElementHelpText";
        
        // initiating _frmMainFormFdsCommentWidgetArea children collection.
        _frmMainFormFdsCommentWidgetArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeCommentWidgetDivElement();
          _frmMainFormFdsCommentWidgetArea.ChildElements.Add(_divCommentWidgetDiv);
      }
    }

    public virtual void InitializeCommentWidgetDivElement()
    {
      if(_divCommentWidgetDiv == null)
      {
        _divCommentWidgetDiv = new MVCViewDiv();
        _divCommentWidgetDiv.Controller = this;
        _divCommentWidgetDiv.Id = "divCommentWidgetDiv";

        ViewData["divCommentWidgetDiv"] = _divCommentWidgetDiv;
      }
    }
    public virtual void InitializeMainFormButtonsAreaElement()
    {
      if(_frmMainFormDivButtonsArea == null)
      {
        _frmMainFormDivButtonsArea = new MVCViewDiv();
        _frmMainFormDivButtonsArea.Controller = this;
        _frmMainFormDivButtonsArea.Id = "frmMainForm_divButtonsArea";
        _frmMainFormDivButtonsArea.ParentElement = _frmMainForm;
        
        // initiating _frmMainFormDivButtonsArea children collection.
        _frmMainFormDivButtonsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeSaveViewModelElement();
          _frmMainFormDivButtonsArea.ChildElements.Add(_btnSaveViewModel);
      }
    }

    public virtual void InitializeSaveViewModelElement()
    {
      if(_btnSaveViewModel == null)
      {
        StringValueWrapper helpTextSentence = new StringValueWrapper("Save (View Model)");
        // ScreenElementHelpText-AlraBex.ViewElements.DataSheetWidgetTests.btnSaveViewModel.ScreenElementHelpText
        // ScreenElementText-AlraBex.ViewElements.DataSheetWidgetTests.btnSaveViewModel.ScreenElementText

        _btnSaveViewModel = new MVCViewButton("AlraBex.ViewElements.DataSheetWidgetTests.btnSaveViewModel");
        _btnSaveViewModel.Controller = this;
        _btnSaveViewModel.Id = "btnSaveViewModel";
        _btnSaveViewModel.HelpText = helpTextSentence;
        _btnSaveViewModel.Title = helpTextSentence;
        _btnSaveViewModel.Text = helpTextSentence;

        // The text was just set to a plain StringValueWrapper, so this branch only runs if the
        // Text setter or a subclass turns it into a StringFormatValueWrapper.
        if(_btnSaveViewModel.Text is StringFormatValueWrapper)
        {
          List<object> serializerSentenceValues = new List<object>();
          StringFormatValueWrapper originalSentence = _btnSaveViewModel.Text as StringFormatValueWrapper;

          // iterate over the sentence values if any.
          foreach(IValueWrapper<string> sentenceValue in originalSentence.Values)
          {
            // Values with no value are written as empty strings so the serialized list keeps one
            // entry per format placeholder, in order.
            serializerSentenceValues.Add(new { SentenceCode = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
          }

          _btnSaveViewModel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializerSentenceValues);
        }

        
        // The click posts by Ajax to SaveViewModel and blocks the form meanwhile. The
        // "DataSheetWidgets" view model is sent as the jSONString argument; that name must match a
        // case in GetViewModelType, which throws for any other name.
        _btnSaveViewModel.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName= AREA_NAME, ControllerName= CONTROLLER_NAME, ActionName= "SaveViewModel",
        	UseAjax= true
        	, BlockForm = true
          , Method = System.Web.Mvc.HttpVerbs.Post
          , Arguments = new MVCViewArgumentCollection(
          new MVCViewArgument() { Name = "jSONString"
          , Value = new MVCViewGetViewModelsJSONArgumentValue() {
            ViewModelName = new StringValueWrapper("DataSheetWidgets") }
          }
          ) });

        // The button is put into ViewData before its service configuration is looked up, so the
        // view sees the same instance that configuration is applied to.
        ViewData["btnSaveViewModel"] = _btnSaveViewModel;

        // get service configuration associated with the action. 
        GetServiceActionConfiguration(new string[] {
          "DataSheetWidgetTests.SaveViewModel",
        }, _btnSaveViewModel);
      }
    }

    /// <summary>
    /// Initialize Elements Constructs the Elements for each group or input
    /// </summary>
    public override void InitializeElements()
    {
      // Base elements are built first, then this screen's form, and OnAfterInitializeElements runs
      // last, when all fields are populated.
      base.InitializeElements();
      
      InitializeMainFormElement();

      OnAfterInitializeElements();
    }

    /* Perspective Handeling */

    /// <summary>
    /// Process this object taking into account the current perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
    {
      IValueWrapper<string> retVal = null;

      // The switch has only a default branch, so every perspective yields null and a derived class
      // has to override this to supply a value. The same holds for the help text and tooltip
      // variants below.
      switch (Model.CurrentPerspective)
      {
        default:
          break;
      }
      return retVal;
    }
    
    /// <summary>
    /// Special Function extract help text for a given key taking into account the current perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<string> retVal = null;

      switch (Model.CurrentPerspective)
      {
        default:
          break;
      }
      return retVal;
    }
    
    /// <summary>
    /// Special Function extract tooltip for a given key taking into account the current perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
      IValueWrapper<string> retVal = null;

      switch (Model.CurrentPerspective)
      {
        default:
          break;
      }
      return retVal;
    }
    
    /// <summary>
    ///  Clean elements to free up memory.
    /// </summary>
    protected virtual void CleanElements()
    {
      // After this, the next InitializeElements call rebuilds every element, because each
      // initializer only builds when its field is null.
      _frmMainForm = null;
      _frmMainFormFdsChapterWidgetArea = null;
      _divChapterWidgetDiv = null;
      _frmMainFormFdsCommentWidgetArea = null;
      _divCommentWidgetDiv = null;
      _frmMainFormDivButtonsArea = null;
      _btnSaveViewModel = null;
    }
    
    /// <summary>
    /// Set default values.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      // PUT IMPLEMENTATION IN PARTIAL CONTROLLER!!!
    }

    /// <summary>
    /// Initializes the model attribute values to be used in order to properly alter elements
    /// such as, but not limited to, setting elements to readonly, adding color, 
    /// making an element editable, or making an element visible/hidden.
    /// Bear in mind that with exception to some elements such as cultural elements 
    /// where the initialized value is the last selected one, for most elements 
    /// company's preferences come in to play when setting everything up for the first time. 
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      // PUT IMPLEMENTATION IN PARTIAL CONTROLLER!!!
    }
    
    #region Methods related to Form Processing

    public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    {
    }

    #endregion //Methods related to Form Processing

    #region Methods related to Refresh Commands

    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void MainFormExtensibleAttributesUpdate()
    {
    }
    
    #endregion //Methods related to Refresh Commands

    #endregion //Methods related to Elements Initialization


    #region Methods related to ModelObject

    protected override DataSheetWidgetTestsModel CreateModel()
    {
      // Passes the nullable perspective as it is, while Index replaces a missing value with None.
      return new DataSheetWidgetTestsModel(DataSheetWidgetTestsInitActionEnum.Index, _currentPerspective);
    }
    
    #endregion //Methods related to ModelObject

    #region Methods related to Actions

    #region Action Index

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index()
    {
      // The model is only rebuilt when storage is enabled; otherwise the action works with the
      // model the base class already holds.
      if(ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // A missing perspective becomes None, the only perspective for which GetPageId and
        // GetPackageId return ids.
        Model = new DataSheetWidgetTestsModel(DataSheetWidgetTestsInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : DataSheetWidgetTestsPerspectiveEnum.None);
        AfterModelInstanciation();
        InitializeModelAttributes();
        SetModelDefaultValues();
      }

      // The result stays an empty result for Ajax requests that fail the credit or before-action
      // checks, since only non-Ajax requests get the view re-rendered with the message.
      ActionResult retVal = new EmptyResult();

      // check if the action is authorized or the credits suffice for the action.
      if (HasCreditsToPerformAction("DataSheetWidgetTests.Index"))
      {
        // execute any action that might need processing before this action. Retrieve the false if
        // some problem occured during the execution of the before method.
        if(ExecuteBeforeActionMetaAction("Index"))
        { 
          // execute the action.
          retVal = IndexInternal();          
          
          // execute any metaaction after the action is executed.
          ExecuteAfterActionMetaAction("Index");

          // credit the credits if the action was successful.
          if(IsActionSuccesful())
          {
            // The credit key is the screen code followed by ".DataSheetWidgetTests.Index", for
            // example "AlraBex.ViewElements.DataSheetWidgetTests.DataSheetWidgetTests.Index".
            // Credit is only given when the before action passed and the action succeeded.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetWidgetTests.Index", "DataSheetWidgetTests", "AlraBex");
          }
        } 
        else
        {
          AddExecuteBeforeActionFailedMessage("Index");

          // if the request is initial, and the return is not Json, then
          // we need to populate the element data.
          if(!Request.IsAjaxRequest())
          {
            // Elements are built here because IndexInternal did not run, and the view needs them
            // to render the message.
            InitializeElements();
            retVal = View(ViewName, Model);
          }
        }
      }
      else
      {
        // prepare credits.
        AddCreditsInsufficientMessage();
        
        // if the request is initial, and the return is not Json, then
        // we need to populate the element data.
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          retVal = View(ViewName, Model);
        }
      }
      return retVal;
    }
    
    /// <summary>
    /// Creates an action result for view resulting from the index action.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      // initialize Model in order to reflect the data contained in it in the view.
      InitModel();

      // InitModel may have started a redirect; in that case no view is rendered and no elements
      // are built.
      if (IsRequestBeingRedirected)
      {
          return new EmptyResult();
      }
      

      // initialize Elements to reflect the data contained in the model objects.
      if(!AvoidInitializingElements)
      {
        InitializeElements();

        // process the Data Actions on the View!
        InitializeViewActions();
      }

      return View(ViewName, Model);
    }

    #region Method related to GetHyperlink

    protected virtual String GetIndexHyperLink()
    {
      StringBuilder strGetIndexHyperLink = new StringBuilder();
      strGetIndexHyperLink.Append("ViewElements/DataSheetWidgetTests/Index");

      // Appends the raw enum name, for example
      // "ViewElements/DataSheetWidgetTests/Index?Perspective=None". If Model is null this throws,
      // but GetHyperLink only calls it after a null check.
      strGetIndexHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);



      return strGetIndexHyperLink.ToString();
    }
    
    /// <summary>
    /// Prepare the Hyperlink corresponding to the controller, action and query Jscript that results
    /// in the current state of this view.
    /// </summary>
    protected override String GetHyperLink()
    {
      string retVal = null;
      
      if(Model != null)
      {
        // Index is the only init action handled; any other value leaves the hyperlink null.
        switch (Model.InitAction)
        {
          case DataSheetWidgetTestsInitActionEnum.Index:
            retVal = GetIndexHyperLink();
            break;
        }
      }

      return retVal;
    }
    
    #endregion //Method related to GetHyperlink
    #region Method related to GetPageId

    /// <summary>
    /// Prepare the PageId corresponding to the controller, action that results
    /// in the current state of this view.
    /// </summary>
    protected override String GetPageId()
    {
      string retVal = null;

        // Any perspective other than None yields null here. With no model, the id for the default
        // perspective is returned.
        if(Model != null)
      {
        switch (Model.CurrentPerspective)
        {
          case DataSheetWidgetTestsPerspectiveEnum.None:
            retVal = "20000202";
            break;
        }
      }
      else
      {
        // the get page id will always operate as if the model is populated with default values.
        retVal = "20000202";
      }

      return retVal;
    }
    #endregion //Method related to GetPageId
    #region Method related to GetPackageId

    /// <summary>
    /// Prepare the PageId corresponding to the controller, action that results
    /// in the current state of this view.
    /// </summary>
    protected override String GetPackageId()
    {
      string retVal = null;

      // Unlike GetPageId, a null model yields null here rather than the default id.
      if(Model != null)
      {
        switch (Model.CurrentPerspective)
        {
          case DataSheetWidgetTestsPerspectiveEnum.None:
            retVal = "view.elements.20000202";
            break;
        }
      }

      return retVal;
    }
    #endregion //Method related to GetPackageId
    #endregion //Action Index
    #region Action SaveViewModel
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult SaveViewModel(string jSONString)
    {
      // The raw JSON is stored before the bound arguments are processed so that override can read
      // it through SaveViewModelJSONString.
      _saveViewModelJSONString = jSONString;
      
      if(ModelStorageEnabled)
      {
        ProcessSaveViewModelBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult retVal = new EmptyResult();

      // check if the action is authorized or the credits suffice for the action.
      if (HasCreditsToPerformAction("DataSheetWidgetTests.SaveViewModel"))
      {
        // execute any action that might need processing before this action. Retrieve the false if
        // some problem occured during the execution of the before method.
        if(ExecuteBeforeActionMetaAction("SaveViewModel"))
        { 
          // execute the action.
          retVal = SaveViewModelInternal();          
          
          // execute any metaaction after the action is executed.
          ExecuteAfterActionMetaAction("SaveViewModel");

          // credit the credits if the action was successful.
          if(IsActionSuccesful())
          {
            // Credit key example:
            // "AlraBex.ViewElements.DataSheetWidgetTests.DataSheetWidgetTests.SaveViewModel".
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetWidgetTests.SaveViewModel", "DataSheetWidgetTests", "AlraBex");
          }
        } 
        else
        {
          AddExecuteBeforeActionFailedMessage("SaveViewModel");

          // if the request is initial, and the return is not Json, then
          // we need to populate the element data.
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            retVal = View(ViewName, Model);
          }
        }
      }
      else
      {
        // prepare credits.
        AddCreditsInsufficientMessage();
        
        // if the request is initial, and the return is not Json, then
        // we need to populate the element data.
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          retVal = View(ViewName, Model);
        }
      }
      return retVal;
    }
    
    /// <summary>
    /// Creates an action result for view resulting from the SaveViewModel action.
    /// </summary>
    protected virtual ActionResult SaveViewModelInternal()
    {
      // initialize Elements to reflect the data contained in the model objects.
      InitializeElements();
      // process the Data Actions on the View!
      InitializeViewActions();
      return View(ViewName, Model);
    }
    
    protected virtual void ProcessSaveViewModelBoundArguments()
    {
    }
    #endregion //Action SaveViewModel
    #region Backup Actions

    #endregion //Bakcup actions

    #endregion //Methods related to Actions

    #region Methods related to Init Model data
  
    protected override void InitModelInternal()
    {
      // When the init call is skipped, the model keeps its existing values and CurrentPageName is
      // not set either.
      if (!AvoidCallingInitTransaction)
      {
        InitDataSheetWidgetTestsModelResponseMessage resp = null;

        // The client is disposed before the response is used; FillModel only reads the response
        // object it returned.
        using (ViewElementsServiceClient client = new ViewElementsServiceClient())
        {
          InitDataSheetWidgetTestsModelRequestMessage req = new InitDataSheetWidgetTestsModelRequestMessage(CurrentUserContext);

          // Derived classes add request data here before the service call is made.
          FillInitModelRequestMessage(req);

          resp = client.InitDataSheetWidgetTestsModel(req);
        }

        // Page name defaults to "DataSheet Widgets Tests" when no screen label sentence is found
        // for ScreenCode.
        FillModel(resp);
        
        // set current page name. Even if empty.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode 
          , "DataSheet Widgets Tests"));
      }
    }

    protected virtual void FillModel(InitDataSheetWidgetTestsModelResponseMessage resp)
    {
      // A null value in the response leaves the model field and its original value unchanged. When
      // a value is set, the original is set to match, so the freshly loaded value does not count
      // as a user change.
      if (resp.ChapterCodeValue != null)
      {
        Model.ChapterCodeValue.Value = resp.ChapterCodeValue;
        //overrides the original value with the current value.
        Model.ChapterCodeValue.OriginalValue = Model.ChapterCodeValue.Value;
      }

      if (resp.ChapterDescriptionValue != null)
      {
        Model.ChapterDescriptionValue.Value = resp.ChapterDescriptionValue;
        //overrides the original value with the current value.
        Model.ChapterDescriptionValue.OriginalValue = Model.ChapterDescriptionValue.Value;
      }

      if (resp.CommentCodeValue != null)
      {
        Model.CommentCodeValue.Value = resp.CommentCodeValue;
        //overrides the original value with the current value.
        Model.CommentCodeValue.OriginalValue = Model.CommentCodeValue.Value;
      }

      if (resp.CommentDescriptionValue != null)
      {
        Model.CommentDescriptionValue.Value = resp.CommentDescriptionValue;
        //overrides the original value with the current value.
        Model.CommentDescriptionValue.OriginalValue = Model.CommentDescriptionValue.Value;
      }

      // Runs after all four fields are copied, so an override sees the complete loaded state.
      OnAfterFillModel();
    }
    protected virtual void FillInitModelRequestMessage(InitDataSheetWidgetTestsModelRequestMessage req)
    {
    }
    
    #endregion //Methods related to Init Model data

    #region Utility

    /// <summary>
    /// Get the type of a view associated with a view model argument.
    /// </summary>
    /// <param name="viewModelName">The name of the view model to retrieve the type.</param>
    protected override Type GetViewModelType(string viewModelName)
    {
      // An empty name is rejected with ArgumentNullException as well as a null one.
      if (String.IsNullOrEmpty(viewModelName))
      {
        throw new ArgumentNullException("viewModelName");
      }

      Type retVal = null;

      switch (viewModelName)
      {
        case "DataSheetWidgets":
          retVal = typeof(DataSheetWidgetsViewModel);
          break;

        default:
          throw new ArgumentException(string.Format("The type from the view model named \"{0}\"" +
            " its not supported!", viewModelName), "viewModelName");
      }

      return retVal;
    }
    #endregion //Utility

    #endregion //Methods

    #endregion //protected

#endregion //Init and Constructor
  }
  #endregion //DataSheetWidgetTestsControllerGenerated
}
