// Stand-in for the framework's screen controller base (NextWayMVCControllerBase<T>): the lifecycle of a
// generated screen. The model is created, initialized and kept between requests (in the session, under the
// model key); posted forms are bound into the value nodes of the elements that rendered them; every action
// passes the gate (credits, meta actions) and reports failures in the messages panel; view models come from
// the client's JSON; element data is kept with the model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public abstract class NextWayMVCControllerBase<T> : MVCControllerBase where T : MVCInstanceModelBase, INode
    {
        /// <summary>Request value that names the stored model a request works on.</summary>
        public const string ModelKeyParameter = "ModelKey";

        private readonly IModelStorage _modelStorage;
        private T _model;
        private bool _modelLookedUp;
        private string _storageKey;
        private bool _actionFailed;

        protected NextWayMVCControllerBase()
            : this(new SessionModelStorage())
        {
        }

        protected NextWayMVCControllerBase(IModelStorage modelStorage)
        {
            _modelStorage = modelStorage ?? new SessionModelStorage();
        }

        #region Model and its storage

        /// <summary>Whether the model is kept between requests (in the model storage).</summary>
        public virtual bool ModelStorageEnabled
        {
            get { return true; }
        }

        private IValueWrapper<string> _modelKey;

        /// <summary>The key of the stored model to work on (an included screen gets it from its parent); when none
        /// is given, the key the screen's model is stored under.</summary>
        public IValueWrapper<string> ModelKey
        {
            get { return _modelKey ?? new DelegateValueWrapper<string>(() => StorageKey); }
            set { _modelKey = value; }
        }

        /// <summary>The screen's model: with model storage on, the stored one until another is set.</summary>
        public T Model
        {
            get
            {
                if (_model == null && ModelStorageEnabled && !_modelLookedUp && ControllerContext != null)
                {
                    _modelLookedUp = true;
                    _model = _modelStorage.Get(StorageKey) as T;
                }
                return _model;
            }
            set
            {
                _model = value;
                _modelLookedUp = true;
                if (value != null && ModelStorageEnabled)
                {
                    if (value.ModelKey.Value == null)
                        value.ModelKey.Value = StorageKey;
                    _modelStorage.Set(value.ModelKey.Value, value);
                }
            }
        }

        /// <summary>The model stored under a key (e.g. a pop-up's), or null.</summary>
        protected TModel GetModelInstance<TModel>(string modelKey) where TModel : class
        {
            return modelKey == null ? null : _modelStorage.Get(modelKey) as TModel;
        }

        /// <summary>Builds the urls of actions and reads their arguments.</summary>
        public Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper MVCHelper
        {
            get { return _mvcHelper ?? (_mvcHelper = new Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper()); }
        }
        private Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper _mvcHelper;

        /// <summary>The key the model is stored under: the model key given, the one posted, else one per screen (per include).</summary>
        private string StorageKey
        {
            get
            {
                if (_modelKey != null && _modelKey.HasValue)
                    return _modelKey.Value;
                if (_storageKey == null)
                {
                    string posted = IsIncludedController || Request == null ? null : Request[ModelKeyParameter];
                    _storageKey = !string.IsNullOrEmpty(posted) ? posted
                        : IsIncludedController ? Guid.NewGuid().ToString("N")
                        : ReleaseName + "." + AreaName + "." + ControllerName;
                }
                return _storageKey;
            }
        }

        protected override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            base.OnResultExecuted(filterContext);
            // Stores the model again, so a storage that copies keeps what the request changed.
            if (_model != null && ModelStorageEnabled)
                _modelStorage.Set(_model.ModelKey.Value, _model);
        }

        protected abstract T CreateModel();

        protected virtual void BeforeModelInstanciation()
        {
        }

        protected virtual void AfterModelInstanciation()
        {
        }

        protected virtual void InitializeModelAttributes()
        {
        }

        protected virtual void SetModelDefaultValues()
        {
        }

        protected virtual void OnAfterFillModel()
        {
        }

        /// <summary>Runs after the included screen's model is bound to its parent's.</summary>
        public virtual void OnAfterModelBinds()
        {
        }

        /// <summary>
        /// Creates the model (CreateModel, attributes, default values), runs initCallback on it, then, when
        /// modelEnabled, fills it through the init transaction (InitModel); afterInitCallback and
        /// afterModelCallback run last.
        /// </summary>
        protected void InitializeModel(bool modelEnabled = true, Action initCallback = null, Action afterInitCallback = null, Action afterModelCallback = null)
        {
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();
            if (initCallback != null)
                initCallback();
            if (modelEnabled)
                InitModel();
            if (afterInitCallback != null)
                afterInitCallback();
            if (afterModelCallback != null)
                afterModelCallback();
        }

        /// <summary>Fills the model through the screen's init transaction (and the url the screen was opened from).</summary>
        public void InitModel()
        {
            string previousContextUrl = Request == null ? null : Request["prevCtxUrl"];
            if (Model != null && previousContextUrl != null)
                Model.PreviousContextUrl.Value = previousContextUrl;
            InitModelInternal();
        }

        protected virtual void InitModelInternal()
        {
        }

        public bool AvoidCallingInitTransaction { get; set; }

        public bool AvoidInitializingElements { get; set; }

        public bool AvoidValidationSummary { get; set; }

        public bool IsSupportController { get; set; }

        /// <summary>True once the response is being redirected (then no view is rendered).</summary>
        public bool IsRequestBeingRedirected
        {
            get { return Response != null && Response.IsRequestBeingRedirected; }
        }

        /// <summary>The signed-in user (the sign-in stand-in: the system user and company of the settings).</summary>
        public UserContext CurrentUserContext
        {
            get { return UserContext.CurrentUserContext; }
        }

        /// <summary>The command argument a post-back trigger sent with the form ("commandArguments").</summary>
        public string PostBackArguments
        {
            get { return Request == null ? null : Request["commandArguments"]; }
        }

        /// <summary>The url of the screen's current context (set by UpdateCurrentContextUrl).</summary>
        public IValueWrapper<string> CurrentContextUrl { get; set; }

        /// <summary>Takes the url of the current request as the screen's context url (and its model's url).</summary>
        protected void UpdateCurrentContextUrl()
        {
            if (Request != null && Request.Url != null)
            {
                CurrentContextUrl = new StringValueWrapper(Request.Url.PathAndQuery);
                if (Model != null) Model.CurrentUrl = CurrentContextUrl;
            }
        }

        /// <summary>Writes a table cell into an HTML answer (the client script puts it in place of the page's cell).</summary>
        protected void WriteCell(System.Web.UI.HtmlTextWriter writer, MVCViewTableCell cell)
        {
            if (cell != null) cell.Render(writer);
        }

        #endregion

        #region Elements

        /// <summary>Builds the screen's elements (a screen adds its own after calling this).</summary>
        public virtual void InitializeElements()
        {
            OnBeforeInitializeElements();
            AddScriptsFiles();
        }

        public virtual void OnBeforeInitializeElements()
        {
        }

        public virtual void OnAfterInitializeElements()
        {
        }

        /// <summary>Publishes the screen's page data (name, ids, link, breadcrumb screens) to its view.</summary>
        public virtual void InitializeViewActions()
        {
            ViewData["ScreenCode"] = ScreenCode;
            ViewData["CurrentPageName"] = Model != null && Model.CurrentPageName != null ? Model.CurrentPageName.Value : null;
            ViewData["PageId"] = GetPageId();
            ViewData["PackageId"] = GetPackageId();
            ViewData["HyperLink"] = GetHyperLink();
            ViewData["BreadCrumbScreenCodes"] = BreadCrumbAvailabledScreenCodes();
            ViewData["IsMvcManagement"] = IsMvcManagement();
            ViewData[ModelKeyParameter] = Model != null ? Model.ModelKey.Value : null;
        }

        public virtual List<string> BreadCrumbAvailabledScreenCodes()
        {
            return new List<string>();
        }

        /// <summary>Whether the screen is a management (search) screen.</summary>
        protected virtual bool IsMvcManagement()
        {
            return false;
        }

        protected virtual string GetHyperLink()
        {
            return null;
        }

        protected virtual string GetPageId()
        {
            return null;
        }

        protected virtual string GetPackageId()
        {
            return null;
        }

        /// <summary>The master page of the screen's view (none unless a screen names one).</summary>
        protected virtual string MasterPageName
        {
            get { return null; }
        }

        protected override ViewResult View(string viewName, string masterName, object model)
        {
            return base.View(viewName, masterName ?? MasterPageName, model);
        }

        /// <summary>Whether a working-hours check applies to a date-time element (none is configured).</summary>
        protected bool ValidateWorkingHours(MVCViewElement element, string modelPath)
        {
            return false;
        }

        #endregion

        #region Posted values

        /// <summary>
        /// Binds each posted value into the value node of the element that rendered it: the elements are
        /// built on the current model and the value posted under an element's name goes into the node the
        /// element is bound to; a posted name no element carries goes into the node whose
        /// MVCViewElementNodeIdentifier has that name. The elements are built again afterwards, on the
        /// bound values.
        /// </summary>
        protected void UpdateValueNodes(FormCollection formData)
        {
            if (formData == null || Model == null)
                return;
            Dictionary<string, INode> targets = new Dictionary<string, INode>();
            List<INode> nodes = new List<INode>();
            CollectNodes(Model, nodes, new HashSet<INode>());
            foreach (INode node in nodes)
            {
                MVCViewElementNodeIdentifier nodeId = node.NodeId as MVCViewElementNodeIdentifier;
                if (nodeId != null && nodeId.Name != null)
                    targets[nodeId.Name] = node;
            }
            InitializeElements();
            List<IMVCViewInclude> includes = new List<IMVCViewInclude>();
            foreach (MVCViewElement element in BuiltElements())
            {
                INode node = element.ValueNode == null || string.IsNullOrEmpty(element.Name) ? null : element.ValueNode() as INode;
                if (node != null)
                    targets[element.Name] = node;
                if (element is IMVCViewInclude)
                    includes.Add((IMVCViewInclude)element);
            }
            ResetElements();
            BindPosted(formData, targets);
            // the includes load after the screen's own values are bound (their model creators copy the host's values),
            // then their own posted values are bound
            Dictionary<string, INode> includedTargets = new Dictionary<string, INode>();
            foreach (IMVCViewInclude include in includes)
                include.CollectBoundNodes(includedTargets);
            BindPosted(formData, includedTargets);
        }

        private void BindPosted(FormCollection formData, Dictionary<string, INode> targets)
        {
            foreach (KeyValuePair<string, INode> target in targets)
            {
                string[] posted = formData.GetValues(target.Key);
                if (posted != null && target.Value.IsEnabled)
                    SetNodeValue(target.Value, posted);
            }
        }

        /// <summary>The elements built so far: those the screen's fields hold and their children.</summary>
        private List<MVCViewElement> BuiltElements()
        {
            List<MVCViewElement> elements = new List<MVCViewElement>();
            HashSet<MVCViewElement> seen = new HashSet<MVCViewElement>();
            foreach (FieldInfo field in ElementFields())
                MVCViewElementTree.Walk(field.GetValue(this) as MVCViewElement, elements, seen);
            return elements;
        }

        private IEnumerable<FieldInfo> ElementFields()
        {
            for (Type type = GetType(); type != null && type != typeof(NextWayMVCControllerBase<T>); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(MVCViewElement).IsAssignableFrom(field.FieldType))
                        yield return field;
                }
            }
        }

        private static void CollectNodes(INode node, List<INode> nodes, HashSet<INode> seen)
        {
            if (node == null || !seen.Add(node))
                return;
            nodes.Add(node);
            IEnumerable children = node as IEnumerable;
            if (children != null)
            {
                foreach (object child in children)
                    CollectNodes(child as INode, nodes, seen);
            }
            PropertyInfo valueProperty = ValueProperty(node);
            if (valueProperty != null && typeof(INode).IsAssignableFrom(valueProperty.PropertyType))
                CollectNodes(valueProperty.GetValue(node) as INode, nodes, seen);
        }

        private static PropertyInfo ValueProperty(INode node)
        {
            return node.GetType().GetProperties().FirstOrDefault(p => p.Name == "Value" && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        private static void SetNodeValue(INode node, string[] posted)
        {
            PropertyInfo valueProperty = ValueProperty(node);
            if (valueProperty == null || typeof(INode).IsAssignableFrom(valueProperty.PropertyType))
                return;
            Type type = valueProperty.PropertyType;
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            // A check box posts "true" with its hidden "false"; the first value is the one shown.
            string text = posted[0];
            object value;
            if (underlying == typeof(string))
                value = text;
            else if (string.IsNullOrEmpty(text))
                value = null;
            else if (underlying == typeof(bool))
                value = text == "on" || bool.Parse(text);
            else if (underlying.IsEnum)
                value = Enum.Parse(underlying, text, true);
            else if (underlying == typeof(DateTime))
                value = DateTime.Parse(text, CultureInfo.CurrentCulture);
            else if (underlying == typeof(Guid))
                value = Guid.Parse(text);
            else
                value = ParseNumber(text, underlying);
            if (value == null && type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                return;
            valueProperty.SetValue(node, value);
        }

        private static object ParseNumber(string text, Type type)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            try
            {
                return converter.ConvertFromString(null, CultureInfo.CurrentCulture, text);
            }
            catch (Exception)
            {
                try
                {
                    return converter.ConvertFromString(null, CultureInfo.InvariantCulture, text);
                }
                catch (Exception)
                {
                    // A text that is no number leaves the node without a value, as model binding does.
                    return null;
                }
            }
        }

        /// <summary>Forgets the elements built so far (every element field of the screen), so they are built again.</summary>
        private void ResetElements()
        {
            foreach (FieldInfo field in ElementFields())
                field.SetValue(this, null);
        }

        #endregion

        #region Action gate

        /// <summary>Whether the credits cover the action (billing stand-in: unpaid, refused only when the action is priced).</summary>
        protected bool HasCreditsToPerformAction(string actionKey)
        {
            return CreditManagementHelper.HasCredits(actionKey);
        }

        /// <summary>Runs the meta actions configured before the action (none is): true lets the action run.</summary>
        protected bool ExecuteBeforeActionMetaAction(string actionName)
        {
            _actionFailed = false;
            return true;
        }

        /// <summary>Runs the meta actions configured after the action (none is).</summary>
        protected bool ExecuteAfterActionMetaAction(string actionName)
        {
            return true;
        }

        /// <summary>True unless the action reported an error or its posted values did not validate.</summary>
        protected bool IsActionSuccesful()
        {
            return !_actionFailed && ModelState.IsValid && !Messages.Any(m => m.MessageType == MessageType.Error);
        }

        protected void AddExecuteBeforeActionFailedMessage(string actionName)
        {
            _actionFailed = true;
            AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.ExecuteBeforeActionFailed", "The action {0} could not be performed."), actionName));
        }

        protected void AddCreditsInsufficientMessage()
        {
            _actionFailed = true;
            AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue("Global.Messages.CreditsInsufficient", "There are not enough credits to perform this action."));
        }

        /// <summary>Disables an element whose service actions the credits do not cover.</summary>
        protected void GetServiceActionConfiguration(IEnumerable<string> actionKeys, MVCViewElement element)
        {
            if (element != null && actionKeys.Any(key => !HasCreditsToPerformAction(key)))
                element.IsEnabled = false;
        }

        protected void GetServiceActionConfiguration(string actionKey, MVCViewElement element)
        {
            GetServiceActionConfiguration(new[] { actionKey }, element);
        }

        /// <summary>A configured value of an element (appSettings "prefix.type.id.key"), applied only when set.</summary>
        protected ElementConfigurationValue GetElementConfigurationValue(MVCViewElement element, string prefix, string elementType, string elementId, string key)
        {
            return new ElementConfigurationValue(System.Configuration.ConfigurationManager.AppSettings[string.Join(".", prefix, elementType, elementId, key)]);
        }

        /// <summary>Whether the access validation of the signed-in user is skipped for the screen.</summary>
        protected virtual bool DisableAccessValidation()
        {
            return false;
        }

        /// <summary>Refuses a screen to a request without a signed-in user, unless the screen skips the validation.</summary>
        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            base.OnAuthorization(filterContext);
            if (!DisableAccessValidation() && string.IsNullOrEmpty(CurrentUserContext.GetUserCode()))
                filterContext.Result = new HttpUnauthorizedResult();
        }

        #endregion

        #region View models

        /// <summary>The view-model type of a name the client sends (none unless a screen maps its names).</summary>
        protected virtual Type GetViewModelType(string viewModelName)
        {
            return null;
        }

        /// <summary>
        /// The view models of the client's JSON (one object or an array); an item naming its view model
        /// ("ViewModelName") is read as the type GetViewModelType gives for that name.
        /// </summary>
        protected CustomList<TViewModel> GetViewModels<TViewModel>(string json)
        {
            CustomList<TViewModel> result = new CustomList<TViewModel>();
            if (string.IsNullOrEmpty(json))
                return result;
            JToken token = JToken.Parse(json);
            IEnumerable<JToken> items = token is JArray ? (IEnumerable<JToken>)token : new[] { token };
            JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings
            {
                ContractResolver = new ViewModelContractResolver(),
                // A value the client sends that the property cannot take leaves the property as it is.
                Error = (sender, args) => args.ErrorContext.Handled = true
            });
            foreach (JToken item in items)
            {
                Type type = typeof(TViewModel);
                JObject obj = item as JObject;
                if (obj != null && obj["ViewModelName"] != null)
                {
                    Type named = GetViewModelType((string)obj["ViewModelName"]);
                    if (named != null && typeof(TViewModel).IsAssignableFrom(named))
                        type = named;
                }
                if (!type.IsAbstract)
                    result.Add((TViewModel)item.ToObject(type, serializer));
            }
            return result;
        }

        /// <summary>The view models of the client's JSON, each of the type its name gives.</summary>
        protected CustomList<MVCViewModelBase> GetViewModels(string json)
        {
            return GetViewModels<MVCViewModelBase>(json);
        }

        protected TViewModel GetViewModel<TViewModel>(string json)
        {
            return GetViewModels<TViewModel>(json).FirstOrDefault();
        }

        #endregion

        #region Element data

        /// <summary>The element data of the screen: its model's (a model created anew, as when a screen is opened again,
        /// starts without any); without a model, the session's under the model key.</summary>
        private Dictionary<string, MVCViewElementData> ElementDataStore
        {
            get
            {
                if (Model != null) return Model.ElementData;
                string name = "ElementData:" + StorageKey;
                return (Dictionary<string, MVCViewElementData>)Session[name] ?? (Dictionary<string, MVCViewElementData>)(Session[name] = new Dictionary<string, MVCViewElementData>());
            }
        }

        /// <summary>Keeps data of an element (a tree's rows…) with the screen's model between requests.</summary>
        protected void AddElementData(string key, MVCViewElementData data)
        {
            ElementDataStore[key] = data;
        }

        /// <summary>The element data under a key, or the one whose Key it is (the DataKey a tree element holds).</summary>
        protected MVCViewElementData GetElementData(string key)
        {
            MVCViewElementData data;
            return ElementDataStore.TryGetValue(key, out data) ? data : ElementDataStore.Values.FirstOrDefault(d => d.Key == key);
        }

        protected bool HasElementData(string key)
        {
            return GetElementData(key) != null;
        }


        /// <summary>The next page of rows of a flat tree kept in the element data (the client script asks for it).</summary>
        public ActionResult FlatTreeNextPage(string dataKey, string rowId)
        {
            // found as the tree element finds it: under the data key, or as the element data whose Key it is
            MVCViewFlatTreeData tree = new MVCViewFlatTree { Controller = this, DataKey = dataKey }.FindData();
            if (tree != null)
                MVCViewFlatTreeRenderer.WriteNextPage(this, tree, rowId);
            return new EmptyResult();
        }
        #endregion
    }

    /// <summary>Reads a view model (a tree node, so enumerable) as an object of properties.</summary>
    internal class ViewModelContractResolver : DefaultContractResolver
    {
        protected override JsonContract CreateContract(Type objectType)
        {
            return typeof(MVCModelBase).IsAssignableFrom(objectType) ? CreateObjectContract(objectType) : base.CreateContract(objectType);
        }
    }

    /// <summary>A configured value of an element; ApplyValue hands it on only when it is set.</summary>
    public class ElementConfigurationValue
    {
        private readonly string _value;

        public ElementConfigurationValue(string value)
        {
            _value = value;
        }

        public void ApplyValue(Action<object> apply)
        {
            if (_value != null)
                apply(_value);
        }
    }
}
