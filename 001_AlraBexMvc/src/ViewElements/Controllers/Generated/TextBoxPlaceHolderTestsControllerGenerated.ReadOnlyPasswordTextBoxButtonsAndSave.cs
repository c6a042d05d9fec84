/*
 * Builds and caches the view elements for a text box placeholder test page, and handles the page's
 * Save post. The elements are a password box bound to a model value, a validation table cell, a
 * buttons div and its two save buttons. Each Initialize method builds its element only while the
 * backing field is null, so later calls reuse that instance until CleanElements resets every
 * field. The buttons div builds its two buttons and adds them in a fixed order, and each input or
 * button is also stored in ViewData under its id. Save copies posted values into the model's value
 * nodes, checks credits and a before-action hook, then delegates to SaveInternal.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    #region Using Directives
    #region System References
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    #endregion

    #region Fenlalio.CommonLibrary References
    using Fenlalio.CommonLibrary.Common;
    #endregion

    #region Fenlalio.CommonLibrary.MvcLib References
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    #endregion

    #region Fenlalio.CommonLibrary.MvcBase References
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    #endregion

    #region AlraBex.Mvc References
    using AlraBex.Mvc.ViewElements.Models;
    #endregion
    #endregion

    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<TextBoxPlaceHolderTestsModel>
    {
        /// <summary>
        /// Initializes an element based on ‘<em>pwdBindedReadOnlyPasswordTextBox</em>’.<br/><br/>
        /// 
        /// <p>Represents a password text box that is read-only and bound to the value of ‘IStringValueWrapper’ that represents the value of the text box.</p>
        /// </summary>
        /// <remarks>This method can be overriden and its behavior can be customized by overriding the ‘<em>InitializeBindedReadOnlyPasswordTextBoxElement</em>’ virtual method in the ‘<em>TextBoxPlaceHolderTestsController</em>’ class.<br/><br/>
        /// </remarks>
        public virtual void InitializeBindedReadOnlyPasswordTextBoxElement()
        {            
            // The null guard makes this idempotent: the first call builds the element, and later
            // calls within the same controller instance do nothing until CleanElements clears the
            // field.
            if (_pwdBindedReadOnlyPasswordTextBox == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"");
                var titleValueWrapper = new StringValueWrapper(@"");

                // ValueNode is a lambda, so it reads Model.ReadOnlyPasswordTextBoxValue each time
                // it is invoked, while Value holds the reference read right now. If the model
                // property is later replaced, ValueNode follows the new object but Value keeps the
                // old one.
                _pwdBindedReadOnlyPasswordTextBox = new MVCViewPassword(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.pwdBindedReadOnlyPasswordTextBox")
                {
                    Controller = this,
                    Id = @"pwdBindedReadOnlyPasswordTextBox",
                    Name = @"pwdBindedReadOnlyPasswordTextBox",
                    ValueNode = () => Model.ReadOnlyPasswordTextBoxValue,
                    HelpText = helpTextValueWrapper,
                    Title = titleValueWrapper,
                    Value = Model.ReadOnlyPasswordTextBoxValue,
                    Autocomplete = BooleanValueWrapper.FALSE
                };

                                
                // The null test must come first, because IsEnabled is read from the same property.
                // A null or disabled value gets no node identifier, and its NodeId is left as it
                // was.
                if (Model.ReadOnlyPasswordTextBoxValue != null && Model.ReadOnlyPasswordTextBoxValue.IsEnabled)
                {
                    // The identifier wraps the model value and is named with the same string used
                    // for the element's Id and Name, linking the model value node back to this
                    // element.
                    var pwdBindedReadOnlyPasswordTextBoxValueIdentifier = new MVCViewElementNodeIdentifier(Model.ReadOnlyPasswordTextBoxValue);
                    pwdBindedReadOnlyPasswordTextBoxValueIdentifier.Name = @"pwdBindedReadOnlyPasswordTextBox";
                    Model.ReadOnlyPasswordTextBoxValue.NodeId = pwdBindedReadOnlyPasswordTextBoxValueIdentifier;
                }
                               
                // The ViewData key equals the element Id. Because this sits inside the null guard,
                // a repeat call that finds the field already set does not write ViewData again.
                ViewData[@"pwdBindedReadOnlyPasswordTextBox"] = _pwdBindedReadOnlyPasswordTextBox;
            }
        }
        /// <summary>
        /// Initializes an element based on ‘<em>frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyPasswordTextBoxRow_tdValidation</em>’.<br/><br/>
        /// 
        /// <p>Represents a table cell element.</p>
        /// </summary>
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowValidationElement()
        {
            // Built lazily like the other elements; once set, the same cell instance is kept until
            // CleanElements runs.
            if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdValidation == null)
            {
                // ParentElement is read from the row field at this moment, not through a lambda.
                // The row must therefore be initialized before this call, or the cell keeps a null
                // parent even if the row is built later.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdValidation = new MVCViewTableCell
                (
                    null
                )
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyPasswordTextBoxRow_tdValidation",
                    CssClass = @"Validation",
                    ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow
                };
            }
        }
        /// <summary>
        /// Initializes a div element with ID ‘<em>frmMainForm_divButtonsArea</em>’ that holds the form buttons.
        /// </summary>
        public virtual void InitializeMainFormButtonsAreaElement()
        {
            // Lazily builds the div and both of its buttons in one pass, so the buttons are only
            // attached the first time the div is created.
            if (_frmMainFormDivButtonsArea == null)
            {
                // Like the validation cell, the parent is copied from _frmMainForm when this runs,
                // so the main form field must already be set for the div to have a parent.
                _frmMainFormDivButtonsArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
                (
                    null
                )
                {
                    Controller = this,
                    Id = @"frmMainForm_divButtonsArea",
                    ParentElement = _frmMainForm
                };

                // A new child collection is created only inside the null guard, so repeated calls
                // never add the buttons twice.
                _frmMainFormDivButtonsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer must leave its field set, because the field is added to the
                // collection immediately afterwards. This includes any override of the
                // initializer. The add order fixes the child order: the Save (Post) button comes
                // first, then the Save (View Model) button.
                InitializeSaveTextBoxValuesElement();
                _frmMainFormDivButtonsArea.ChildElements.Add(_btnSaveTextBoxValues);

                InitializeSaveViewModelValuesElement();
                _frmMainFormDivButtonsArea.ChildElements.Add(_btnSaveViewModelValues);

            }

        }
        /// <summary>
        /// Initializes an element based on ‘<em>btnSaveTextBoxValues</em>’.<br/><br/>
        /// 
        /// <p>Represents a form button that can be clicked to submit data to the server.</p>
        /// </summary>
        /// <remarks>This method can be overriden and its behavior can be customized by overriding the ‘<em>InitializeSaveTextBoxValuesElement</em>’ virtual method in the ‘<em>TextBoxPlaceHolderTestsController</em>’ class.<br/><br/>
        /// </remarks>
        public virtual void InitializeSaveTextBoxValuesElement()
        {            
            // Guarded by the field being null, so the button, its ViewData entry and its click
            // trigger are each created once per controller instance.
            if (_btnSaveTextBoxValues == null)
            {
                // Three separate wrapper instances carry the same text, so changing one of them,
                // such as the title, does not alter the help text or the button text.
                var helpTextValueWrapper = new StringValueWrapper(@"Save (Post)");
                var titleValueWrapper = new StringValueWrapper(@"Save (Post)");
                var textValueWrapper = new StringValueWrapper(@"Save (Post)");

                _btnSaveTextBoxValues = new MVCViewButton(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.btnSaveTextBoxValues")
                {
                    Controller = this,
                    Id = @"btnSaveTextBoxValues",
                    HelpText = helpTextValueWrapper,
                    Title = titleValueWrapper,
                    Text = textValueWrapper                    
                };

                                 
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // then becomes an object with an empty VariableName, and its own value, or
                // string.Empty when HasValue is false. For example, values "a" and one with no
                // value give two entries: ("", "a") and ("", "").
                if (_btnSaveTextBoxValues.Text is StringFormatValueWrapper)
                {
                    var jsObject = new List<object>();
                
                    var formatedTextAsStringFormatValueWrapper = _btnSaveTextBoxValues.Text as StringFormatValueWrapper;
                    foreach(var value in formatedTextAsStringFormatValueWrapper.Values)
                    {
                        jsObject.Add(new 
                        { 
                            VariableName = string.Empty, 
                            VariableValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                
                    // The list is serialized through JsonHelper into the data-sentencevalues HTML
                    // attribute, so the format values travel with the rendered button rather than
                    // through the model.
                    _btnSaveTextBoxValues.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsObject);
                }
                
                // The trigger targets this controller's own AreaName and ControllerName properties
                // and the Save action below. Save receives the form as a FormCollection. UseAjax
                // and BlockForm are both set for this post.
                _btnSaveTextBoxValues.OnClick.Add
                (
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"Save",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                // Stored under its Id, which matches the ViewData key pattern used for the
                // password box.
                ViewData[@"btnSaveTextBoxValues"] = _btnSaveTextBoxValues;
                                
                // The service action key TextBoxPlaceHolderTests.Save is the same string Save
                // passes to HasCreditsToPerformAction. If one is renamed, the other must be
                // renamed with it to keep the configuration and the credit check on the same
                // action.
                GetServiceActionConfiguration(new string[] { @"TextBoxPlaceHolderTests.Save" }, _btnSaveTextBoxValues);
            }
        }
        /// <summary>
        /// Initializes an element based on ‘<em>btnSaveViewModelValues</em>’.<br/><br/>
        /// 
        /// <p>Represents a form button that can be clicked to submit data to the server.</p>
        /// </summary>
        /// <remarks>This method can be overriden and its behavior can be customized by overriding the ‘<em>InitializeSaveViewModelValuesElement</em>’ virtual method in the ‘<em>TextBoxPlaceHolderTestsController</em>’ class.<br/><br/>
        /// </remarks>
        public virtual void InitializeSaveViewModelValuesElement()
        {            
            // Same lazy pattern as the first button: everything below runs once until
            // CleanElements nulls the field.
            if (_btnSaveViewModelValues == null)
            {
                // Separate wrappers again, holding the same label, so each property can be changed
                // on its own.
                var helpTextValueWrapper = new StringValueWrapper(@"Save (View Model)");
                var titleValueWrapper = new StringValueWrapper(@"Save (View Model)");
                var textValueWrapper = new StringValueWrapper(@"Save (View Model)");

                _btnSaveViewModelValues = new MVCViewButton(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.btnSaveViewModelValues")
                {
                    Controller = this,
                    Id = @"btnSaveViewModelValues",
                    HelpText = helpTextValueWrapper,
                    Title = titleValueWrapper,
                    Text = textValueWrapper                    
                };

                                 
                // Runs only if Text is a StringFormatValueWrapper, building the same empty-name
                // JSON list as for the first button.
                if (_btnSaveViewModelValues.Text is StringFormatValueWrapper)
                {
                    var jsObject = new List<object>();
                
                    var formatedTextAsStringFormatValueWrapper = _btnSaveViewModelValues.Text as StringFormatValueWrapper;
                    foreach(var value in formatedTextAsStringFormatValueWrapper.Values)
                    {
                        jsObject.Add(new 
                        { 
                            VariableName = string.Empty, 
                            VariableValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                
                    _btnSaveViewModelValues.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsObject);
                }
                
                // Unlike the first button, this trigger uses the AREA_NAME constant and a literal
                // controller name instead of the instance properties. It calls
                // SavePlaceHolderTestViewModel with an explicit POST and sends the data as an
                // argument rather than as a form submit.
                _btnSaveViewModelValues.OnClick.Add
                (
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = @"TextBoxPlaceHolderTests",
                        ActionName = @"SavePlaceHolderTestViewModel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument
                            {
                                // The single argument is named jSONString, and its value is the
                                // JSON of the view model called PlaceHolderTestViewModel, not the
                                // form fields.
                                Name = @"jSONString",
                                Value = new MVCViewGetViewModelsJSONArgumentValue
                                {
                                    ViewModelName = new StringValueWrapper(@"PlaceHolderTestViewModel")
                                }
                            }
                        })
                    }
                );
                // Stored under its Id so the view can look the button up by the same string.
                ViewData[@"btnSaveViewModelValues"] = _btnSaveViewModelValues;
                                
                // The configuration key TextBoxPlaceHolderTests.SavePlaceHolderTestViewModel pairs
                // the button with the action its trigger calls.
                GetServiceActionConfiguration(new string[] { @"TextBoxPlaceHolderTests.SavePlaceHolderTestViewModel" }, _btnSaveViewModelValues);
            }
        }
        /// <summary>
        /// The order matters: base elements first, then the main form, and
        /// OnAfterInitializeElements last, so the hook runs after those calls. Because every
        /// initializer is null-guarded, calling this again without CleanElements reuses the cached
        /// elements rather than rebuilding them.
        /// </summary>
        public override void InitializeElements()
        {            
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the value wrapper associated with an element having a perspective-dependent placholder value. The value wrapper, if not <c>null</c>, determines the value of the placeholder element.
        /// </summary>
        /// <param name="element">The element for which to initialize the placeholder.</param>
        /// <returns>The value wrapper that determines the value of the placeholder element.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // With only a default case, every value of CurrentPerspective leaves the wrapper null.
            // Both key and element are ignored, so a subclass must override this to supply a
            // perspective-specific placeholder.
            IValueWrapper<string> placeholderValueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                default: break;
            }
            return placeholderValueWrapper;
        }

        /// <summary>
        /// Initializes the value wrapper associated with a perspective-dependent placholder help text. The value wrapper, if not <c>null</c>, determines the text of the placeholder help text.
        /// </summary>
        /// <returns>The value wrapper that determines the text of the placeholder help text.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpTextValueWrapper = null;
            // As with the placeholder value, no perspective has a case, so this returns null for
            // any key until overridden.
            switch (Model.CurrentPerspective)
            {
                default: break;
            }
            return placeholderHelpTextValueWrapper;
        }

        /// <summary>
        /// Initializes the value wrapper associated with a perspective-dependent placholder tool tip. The value wrapper, if not <c>null</c>, determines the text of the placeholder tool tip.
        /// </summary>
        /// <returns>The value wrapper that determines the text of the placeholder tool tip.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTipValueWrapper = null;
            // Same shape: the switch has only a default case, so the tool tip wrapper is null for
            // every perspective and key.
            switch (Model.CurrentPerspective)
            {
                default: break;
            }
            return placeholderToolTipValueWrapper;
        }        

        /// <summary>
        /// Sets each listed element field to null, so the null guards in the Initialize methods
        /// build fresh instances on the next pass. ViewData entries written earlier are not touched
        /// here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsBindedTextBoxesArea = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel = null;
            _lblBindedTextBoxLabel = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField = null;
            _txtBindedTextBox = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdValidation = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel = null;
            _lblBindedNumericBoxLabel = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField = null;
            _nbxBindedNumericBox = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdValidation = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel = null;
            _lblBindedTextAreaLabel = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField = null;
            _txaBindedTextArea = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel = null;
            _lblBindedPasswordTextBoxLabel = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField = null;
            _pwdBindedPasswordTextBox = null;
            _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation = null;
            _frmMainFormFdsViewModelBoxesArea = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel = null;
            _lblViewModelTextBoxLabel = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField = null;
            _txtViewModelTextBox = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel = null;
            _lblViewModelNumericBoxLabel = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField = null;
            _nbxViewModelNumericBox = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdValidation = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel = null;
            _lblViewModelTextAreaLabel = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField = null;
            _txaViewModelTextArea = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdValidation = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel = null;
            _lblViewModelPasswordTextBoxLabel = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField = null;
            _pwdViewModelPasswordTextBox = null;
            _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation = null;
            _frmMainFormFdsBindedReadOnlyBoxesArea = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel = null;
            _lblBindedReadOnlyTextBoxLabel = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField = null;
            _txtBindedReadOnlyTextBox = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdValidation = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel = null;
            _lblBindedReadOnlyNumericBoxLabel = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField = null;
            _nbxBindedReadOnlyNumericBox = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdValidation = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel = null;
            _lblBindedReadOnlyTextAreaLabel = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField = null;
            _txaBindedReadOnlyTextArea = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdValidation = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel = null;
            _lblBindedReadOnlyPasswordTextBoxLabel = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField = null;
            _pwdBindedReadOnlyPasswordTextBox = null;
            _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdValidation = null;
            _frmMainFormDivButtonsArea = null;
            _btnSaveTextBoxValues = null;
            _btnSaveViewModelValues = null;
        }

        /// <summary>
        /// An empty override, so this level applies no default model values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {                    }

        /// <summary>
        /// An empty override, so no model attributes are initialized at this level.
        /// </summary>
        protected override void InitializeModelAttributes()
        {        }

        public ActionResult Save(FormCollection frmData)
        {                        
            // When model storage is off and no model exists, one is created first.
            // UpdateValueNodes below needs a model to write posted values into.
            if (ModelStorageEnabled == false && base.Model == null)
            {
                InitializeModel(false, null, null, null);
            }

            // Posted values are applied before the credit and hook checks, so the model holds the
            // submitted data even when the action is refused.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // This is the fallback result. An Ajax request that fails the credit check or the
            // before-action hook gets this empty result, with only a message added.
            ActionResult result = new EmptyResult();

            // This key must match the one given to GetServiceActionConfiguration for the Save
            // (Post) button.
            if (HasCreditsToPerformAction(@"TextBoxPlaceHolderTests.Save"))
            {
                if (ExecuteBeforeActionMetaAction(@"Save"))
                {
                    // SaveInternal produces the result, and the after-action hook runs once it
                    // returns, whatever it returned.
                    result = SaveInternal(frmData);
                    ExecuteAfterActionMetaAction(@"Save");

                    // Credits are charged only when the action reports success. The key is
                    // ScreenCode followed by .TextBoxPlaceHolderTests.Save, so if ScreenCode is
                    // ABC the key becomes ABC.TextBoxPlaceHolderTests.Save.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TextBoxPlaceHolderTests.Save", @"TextBoxPlaceHolderTests", @"AlraBex");
                    }
                }
                else
                {
                    // For a normal request, elements are rebuilt and the full view is rendered
                    // with the current model, so the failure message can be shown. An Ajax request
                    // keeps the EmptyResult.
                    AddExecuteBeforeActionFailedMessage(@"Save");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed hook: the message is added, and only non-Ajax requests
                // get the rebuilt view.
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// This is the override point for real save logic. As written, it only rebuilds the
        /// elements and re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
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
        /// The model starts in the Index init action and takes the perspective from the
        /// _currentPerspective field, which the perspective-dependent placeholder methods later
        /// read as Model.CurrentPerspective.
        /// </summary>
        protected override TextBoxPlaceHolderTestsModel CreateModel()
        {
            return new TextBoxPlaceHolderTestsModel(TextBoxPlaceHolderTestsInitActionEnum.Index, _currentPerspective);
        }

    }

}
