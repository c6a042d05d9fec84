namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using System.Web;
  using System.Web.Mvc;
  using System.Web.Routing;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.Translator.Services.Contracts;
  using AlraBex.Mvc.Vortaltests;
  using AlraBex.Mvc.Vortaltests.Models;

  // NOTE: THIS IS A GENERATED CLASS, DO NOT EDIT. Any changes you make will be lost!
  public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeManagementModel>
  {
    /// <summary>
    /// Initialize the NameElement of the EmployeeManagementModel required by the client code.
    /// This code was generated.
    /// </summary>
    public virtual void InitializeNameElement()
    {
      if ((_txtName == null))
      {
        Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase _local_controller_0 = this;
        string _local_textValue_1 = "";
        StringValueWrapper _local_helpText_2 = new StringValueWrapper(_local_textValue_1);
        EmployeeManagementControllerGenerated _local_newControllerParam_temp_3 = this;
        MVCViewTextBox _local_newControllerParam_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("AlraBex.Vortaltests.EmployeeManagement.txtName");
        ((MVCViewElement)(_local_newControllerParam_4)).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
        ((MVCViewElement)(_local_newControllerParam_4)).Id = "txtName";
        ((MVCViewNamedElement)(_local_newControllerParam_4)).Name = "txtName";
        ((MVCViewElement)(_local_newControllerParam_4)).ValueNode = (() => Model.SearchCriteria.Value.Name);
        ((MVCViewElement)(_local_newControllerParam_4)).HelpText = (IValueWrapper<string>)(_local_helpText_2);
        ((MVCViewElement)(_local_newControllerParam_4)).Title = (IValueWrapper<string>)(_local_helpText_2);
        ((MVCViewTextBoxBase<IValueWrapper<string>>)(_local_newControllerParam_4)).Value = (IValueWrapper<string>)(Model.SearchCriteria.Value.Name);
        ((MVCViewTextBoxBase)(_local_newControllerParam_4)).MaxLength = 100;
        _local_newControllerParam_temp_3._txtName = _local_newControllerParam_4;
        MVCViewElementNodeIdentifier _local_childId_5 = null;
        _local_childId_5 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
        _local_childId_5.Name = "txtName";
        Model.SearchCriteria.Value.Name.NodeId = (INodeIdentifier)(_local_childId_5);
        _local_childId_5.Label = (IValueWrapper<string>)(new StringValueWrapper("Type"));
        MVCViewLabel _local_newControllerParam_6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Vortaltests.EmployeeManagement.txtName");
        ((MVCViewElement)(_local_newControllerParam_6)).Id = "NameLabel";
        ((MVCViewElement)(_local_newControllerParam_6)).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
        ((MVCViewSpan)(_local_newControllerParam_6)).Text = _local_childId_5.Label;
        MVCViewLabel _local_associatedLabel_7 = _local_newControllerParam_6;
        ((MVCViewInputBase)(_txtName)).AssociatedLabel = _local_associatedLabel_7;
        this.ViewData["txtName"] = (object)(_txtName);
      }
    }

    /// <summary>
    /// Initialize the GoButtonElement of the EmployeeManagementModel required by the client code.
    /// This code was generated.
    /// </summary>
    public virtual void InitializeGoButtonElement()
    {
      if ((_btnGoButton == null))
      {
        string _local_sentence_0 = "Search";
        StringValueWrapper _local_tooltip_1 = new StringValueWrapper(_local_sentence_0);
        Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase _local_controller_3 = this;
        EmployeeManagementControllerGenerated _local_newControllerParam_temp_4 = this;
        MVCViewButton _local_newControllerParam_5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.Vortaltests.EmployeeManagement.btnGoButton");
        ((MVCViewElement)(_local_newControllerParam_5)).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
        ((MVCViewElement)(_local_newControllerParam_5)).Id = "btnGoButton";
        ((MVCViewElement)(_local_newControllerParam_5)).CssClass = "btn btn-main btn-sm";
        ((MVCViewElement)(_local_newControllerParam_5)).HelpText = (IValueWrapper<string>)(_local_tooltip_1);
        ((MVCViewElement)(_local_newControllerParam_5)).Title = (IValueWrapper<string>)(_local_tooltip_1);
        _local_newControllerParam_5.Text = (IValueWrapper<string>)(_local_tooltip_1);
        _local_newControllerParam_temp_4._btnGoButton = _local_newControllerParam_5;
        List<object> _local_sentencevalues_2 = null;
        if ((_btnGoButton.Text is StringFormatValueWrapper))
        {
          _local_sentencevalues_2 = new List<object>();
          foreach (IValueWrapper<string> formatvalue in (_btnGoButton.Text as StringFormatValueWrapper).Values)
          {
            _local_sentencevalues_2.Add(new {Name = string.Empty, Value = ((IValueWrapper)(formatvalue)).HasValue ? formatvalue.Value : string.Empty});
          }
        }

        if ((_local_sentencevalues_2 != null))
        {
          ((MVCViewElement)(_btnGoButton)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_local_sentencevalues_2);
        }
        
        {
          MVCViewElementTriggerCollection _local_triggers_6 = ((MVCViewElement)(_btnGoButton)).OnClick;
          MVCViewElementCallActionTrigger _local_newTrigger_7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).AreaName = AREA_NAME;
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).ControllerName = "EmployeeManagement";
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).ActionName = "QuickSearchAjax";
          _local_newTrigger_7.UseAjax = true;
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).BlockForm = true;
          _local_newTrigger_7.Method = global::System.Web.Mvc.HttpVerbs.Get;

          {          
            MVCViewArgument[] _local_arguments_8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.InitAction.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true }}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "displayAdvancedParams", Value = (IMVCViewArgumentValue)new StringValueWrapper("false")}};
            _local_newTrigger_7.Arguments =  new MVCViewArgumentCollection(_local_arguments_8);
            _local_triggers_6.Add(_local_newTrigger_7);
          }

          this.ViewData["btnGoButton"] = (object)(_btnGoButton);
          this.GetServiceActionConfiguration(new string[] {"EmployeeManagement.QuickSearchAjax"}, _btnGoButton);
        }
      }
    }

    /// <summary>
    /// Initialize the SearchButtonElement of the EmployeeManagementModel required by the client code.
    /// This code was generated.
    /// </summary>
    public virtual void InitializeSearchButtonElement()
    {
      if ((_btnSearchButton == null))
      {
        string _local_sentence_0 = "Go";
        StringValueWrapper _local_tooltip_1 = new StringValueWrapper(_local_sentence_0);
        Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase _local_controller_3 = this;
        EmployeeManagementControllerGenerated _local_newControllerParam_temp_4 = this;
        MVCViewButton _local_newControllerParam_5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.Vortaltests.EmployeeManagement.btnSearchButton");
        ((MVCViewElement)(_local_newControllerParam_5)).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
        ((MVCViewElement)(_local_newControllerParam_5)).Id = "btnSearchButton";
        ((MVCViewElement)(_local_newControllerParam_5)).CssClass = "btn btn-main btn-sm";
        ((MVCViewElement)(_local_newControllerParam_5)).HelpText = (IValueWrapper<string>)(_local_tooltip_1);
        ((MVCViewElement)(_local_newControllerParam_5)).Title = (IValueWrapper<string>)(_local_tooltip_1);
        _local_newControllerParam_5.Text = (IValueWrapper<string>)(_local_tooltip_1);
        _local_newControllerParam_temp_4._btnSearchButton = _local_newControllerParam_5;
        List<object> _local_sentencevalues_2 = null;
        if ((_btnSearchButton.Text is StringFormatValueWrapper))
        {
          _local_sentencevalues_2 = new List<object>();
          foreach (IValueWrapper<string> formatvalue in (_btnSearchButton.Text as StringFormatValueWrapper).Values)
          {
            _local_sentencevalues_2.Add(new {Name = string.Empty, Value = ((IValueWrapper)(formatvalue)).HasValue ? formatvalue.Value : string.Empty});
          }
        }

        if ((_local_sentencevalues_2 != null))
        {
          ((MVCViewElement)(_btnSearchButton)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_local_sentencevalues_2);
        }
        
        {
          MVCViewElementTriggerCollection _local_triggers_6 = ((MVCViewElement)(_btnSearchButton)).OnClick;
          MVCViewElementCallActionTrigger _local_newTrigger_7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).AreaName = AREA_NAME;
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).ControllerName = "EmployeeManagement";
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).ActionName = "AdvancedSearchAjax";
          _local_newTrigger_7.UseAjax = true;
          ((MVCViewActionBaseTrigger)(_local_newTrigger_7)).BlockForm = true;
          _local_newTrigger_7.Method = global::System.Web.Mvc.HttpVerbs.Get;

          {          
            MVCViewArgument[] _local_arguments_8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.InitAction.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "pageNumber", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.PageNumber.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "startIndex", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.StartIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "endIndex", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.EndIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "currentPagingStyle", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "displayAdvancedParams", Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "orderParam", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "searchExecuted", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchExecuted.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true }}};
            _local_newTrigger_7.Arguments =  new MVCViewArgumentCollection(_local_arguments_8);
            _local_triggers_6.Add(_local_newTrigger_7);
          }

          this.ViewData["btnSearchButton"] = (object)(_btnSearchButton);
          this.GetServiceActionConfiguration(new string[] {"EmployeeManagement.AdvancedSearchAjax"}, _btnSearchButton);
        }
      }
    }

    /// <summary>
    /// Initialize the CollapseFieldsElement of the EmployeeManagementModel required by the client code.
    /// This code was generated.
    /// </summary>
    public virtual void InitializeCollapseFieldsElement()
    {
      if ((_lnkCollapseFields == null))
      {
        string _local_sentence_0 = "(Back to simple search)";
        StringValueWrapper _local_helpText_1 = new StringValueWrapper(_local_sentence_0);
        Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase _local_controller_2 = this;
        EmployeeManagementControllerGenerated _local_newControllerParam_temp_3 = this;
        MVCViewLink _local_newControllerParam_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.lnkCollapseFields");
        ((MVCViewElement)(_local_newControllerParam_4)).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
        ((MVCViewElement)(_local_newControllerParam_4)).Id = "lnkCollapseFields";
        ((MVCViewElement)(_local_newControllerParam_4)).HelpText = (IValueWrapper<string>)(_local_helpText_1);
        ((MVCViewElement)(_local_newControllerParam_4)).Title = (IValueWrapper<string>)(_local_helpText_1);
        _local_newControllerParam_4.Text = (IValueWrapper<string>)(_local_helpText_1);
        _local_newControllerParam_4.OpenInNewWindow = (IValueWrapper<bool>)(new DelegateValueWrapper<bool>(() => false));
        _local_newControllerParam_temp_3._lnkCollapseFields = _local_newControllerParam_4;
        List<object> _local_sentencevalues_5 = null;
        if ((_lnkCollapseFields.Text is StringFormatValueWrapper))
        {
          _local_sentencevalues_5 = new List<object>();
          foreach (IValueWrapper<string> formatvalue in (_lnkCollapseFields.Text as StringFormatValueWrapper).Values)
          {
            _local_sentencevalues_5.Add(new {Name = string.Empty, Value = ((IValueWrapper)(formatvalue)).HasValue ? formatvalue.Value : string.Empty});
          }
        }

        if ((_local_sentencevalues_5 != null))
        {
          ((MVCViewElement)(_lnkCollapseFields)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_local_sentencevalues_5);
        }
        
        {
          ((MVCViewElement)(_lnkCollapseFields)).OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue("#trQuickSearchParams") }}) });
        }
        
        {
          ((MVCViewElement)(_lnkCollapseFields)).OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }}) });
        }
        
        this.GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, _lnkCollapseFields);
        this.ViewData["lnkCollapseFields"] = (object)(_lnkCollapseFields);
      }
    }
  }
}
