/*
 * Builds the server-side element tree for a page whose model holds a list of regions, and serves
 * the Ajax actions that its auto-refresh widgets poll. Index and SetActive both run a credit
 * check, before and after meta actions, and credit spending. Index then loads the model through
 * the test service and assembles the form, the button and the repeater. Each region row becomes an
 * auto-refresh cell or a summary widget with a nested repeater of child auto-refresh cells. Those
 * widgets call back IsDonwWidgetRequest or IsDonWidgetRequestChild, which find the model node by
 * id, rebuild that one element and render it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Microsoft.Win32;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Xml.XPath;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlraBex.Mvc.Test.Controllers.Generated {
    /// <summary>
    /// Class with the Page Level Code generated interactions with Vortal Platform
    /// </summary>
    public abstract class AutoRefreshSampleControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.Test.Models.AutoRefreshSampleModel> {
        
        #region Global variables
        
        /// <summary>
        /// Area, controller and view names are fixed for this page; AREA_NAME also feeds the button
        /// trigger and, through the AreaName override, every auto-refresh instruction.
        /// </summary>
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "AutoRefreshSample";
        private const string VIEW_NAME = "AutoRefreshSample";
        /// <summary>
        /// Perspective used when the model is created; when it has no value, Index falls back to
        /// default(AutoRefreshSamplePerspectiveEnum), the enum member with value zero.
        /// </summary>
        private AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// Cached view elements, built once by the Initialize methods and reused while non-null;
        /// the form owns the button and the region repeater as its children.
        /// </summary>
        protected MVCViewForm _frmForm = null;
        protected MVCViewButton _btnSetActive = null;
        protected MVCViewRepeater _frmFormRptWidgets = null;
        /// <summary>
        /// Query arguments received by IsDonWidgetRequestChild, stored here before the element is
        /// rebuilt so the public properties below expose them to the Internal and BoundArguments
        /// hooks.
        /// </summary>
        private string _isDonWidgetRequestChildName = null;
        private int? _isDonWidgetRequestChildrowIdxRequestListChild = null;
        private int? _isDonWidgetRequestChildrowIdxWidgets = null;
        private Guid? _isDonWidgetRequestChildNodeId = null;
        /// <summary>
        /// Query arguments received by IsDonwWidgetRequest; the row index is read back through
        /// IsDonwWidgetRequestrowIdxWidgets when the widget is rebuilt.
        /// </summary>
        private string _isDonwWidgetRequestName = null;
        private int? _isDonwWidgetRequestrowIdxWidgets = null;
        private Guid? _isDonwWidgetRequestNodeId = null;
        
        #endregion
        #region Overrides region
        
        /// <summary>
        /// The release name is a constant here and also appears as the last argument of each
        /// CreditViewAction call below.
        /// </summary>
        public override string ReleaseName {
            get {
                return "AlraBex";
            }
        }
        
        /// <summary>
        /// Returned to every auto-refresh instruction so the polling request is routed back to this
        /// area.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Same text as CONTROLLER_NAME; auto-refresh instructions take their controller from this
        /// property, so changing it redirects their polling.
        /// </summary>
        public override string ControllerName {
            get {
                return ("AutoRefreshSample");
            }
        }
        
        public override string ViewName {
            get {
                return ("AutoRefreshSample");
            }
        }
        
        /// <summary>
        /// The screen code prefixes the credit keys in Index and SetActive and is the key used to
        /// look up the page label in InitModelInternal.
        /// </summary>
        public override string ScreenCode {
            get {
                return ("AlraBex.Test.AutoRefreshSample");
            }
        }
        
        /// <summary>
        /// Property for variable 'name' on page isDonWidgetRequestChild
        /// </summary>
        public string IsDonWidgetRequestChildName {
            // These accessors only read and write the backing fields; values are set per request
            // by the matching action before any rebuild happens.
            get {
                return _isDonWidgetRequestChildName;
            }
            set {
                _isDonWidgetRequestChildName = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'rowIdxRequestListChild' on page isDonWidgetRequestChild
        /// </summary>
        public int? IsDonWidgetRequestChildrowIdxRequestListChild {
            get {
                return _isDonWidgetRequestChildrowIdxRequestListChild;
            }
            set {
                _isDonWidgetRequestChildrowIdxRequestListChild = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'rowIdxWidgets' on page isDonWidgetRequestChild
        /// </summary>
        public int? IsDonWidgetRequestChildrowIdxWidgets {
            get {
                return _isDonWidgetRequestChildrowIdxWidgets;
            }
            set {
                _isDonWidgetRequestChildrowIdxWidgets = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'nodeId' on page isDonWidgetRequestChild
        /// </summary>
        public Guid? IsDonWidgetRequestChildNodeId {
            get {
                return _isDonWidgetRequestChildNodeId;
            }
            set {
                _isDonWidgetRequestChildNodeId = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'name' on page isDonwWidgetRequest
        /// </summary>
        public string IsDonwWidgetRequestName {
            get {
                return _isDonwWidgetRequestName;
            }
            set {
                _isDonwWidgetRequestName = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'rowIdxWidgets' on page isDonwWidgetRequest
        /// </summary>
        public int? IsDonwWidgetRequestrowIdxWidgets {
            get {
                return _isDonwWidgetRequestrowIdxWidgets;
            }
            set {
                _isDonwWidgetRequestrowIdxWidgets = value;
            }
        }
        
        /// <summary>
        /// Property for variable 'nodeId' on page isDonwWidgetRequest
        /// </summary>
        public Guid? IsDonwWidgetRequestNodeId {
            get {
                return _isDonwWidgetRequestNodeId;
            }
            set {
                _isDonwWidgetRequestNodeId = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Lazily created list that persists for the controller instance's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Available Screen Codes for Breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list on first call and returns that same instance afterwards, so entries
            // added by a caller remain for later calls; it starts empty.
            if (availableScreenCodes == null)
              availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }
        
        /// <summary>
        /// 
        ///         AlraBex.Test.AutoRefreshSample.frmForm
        ///
        ///         Initialization method for page element frmForm
        ///         </summary>
        public virtual void InitializeFormElement() {
            // The null check makes the build run once; later calls keep the existing tree, and
            // CleanElements must run first to force a rebuild.
            if (this._frmForm == null) {
                // The form must exist before the button is built, because
                // InitializeSetActiveElement assigns _frmForm as the button's ParentElement.
                this._frmForm = new MVCViewForm();
                this._frmForm.Controller = this;
                this._frmForm.Id = ("frmForm");
                this._frmForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order, button then repeater, which is the order in
                // which they appear in the form's child collection.
                this.InitializeSetActiveElement();
                this._frmForm.ChildElements.Add(this._btnSetActive);
                this.InitializeFormWidgetsElement();
                this._frmForm.ChildElements.Add(this._frmFormRptWidgets);
                // Publishes the form under the key "frmForm" so the view can locate and render the
                // whole tree.
                ViewData["frmForm"] = _frmForm;
            }
        }
        
        /// <summary>
        /// 
        /// Initialization method for page element btnSetActive
        /// </summary>
        public virtual void InitializeSetActiveElement() {
            // Built only when no button is cached, so calling this twice leaves a single button
            // with a single click trigger.
            if (this._btnSetActive == null) {
                // First initialize an own element that is used if no property resolution is found
                StringValueWrapper btnSetActiveHelpLabel = new StringValueWrapper("Set Active");
                // The long code passed to the constructor is the button's element code; the short
                // Id below is the one used in markup.
                this._btnSetActive = new MVCViewButton("AlraBex.Test.AutoRefreshSample.btnSetActive");
                this._btnSetActive.Controller = this;
                this._btnSetActive.Id = ("btnSetActive");
                this._btnSetActive.ParentElement = this._frmForm;
                // The same "Set Active" wrapper serves as help text, title and visible text.
                this._btnSetActive.HelpText = btnSetActiveHelpLabel;
                this._btnSetActive.Title = btnSetActiveHelpLabel;
                this._btnSetActive.Text = btnSetActiveHelpLabel;
                // Handling applications of 'StringFormat' to 'btnSetActive' based on decorator 'Sentence'
                if (this._btnSetActive.Text is StringFormatValueWrapper) {
                    // Sentence decorator: for each value in the format wrapper this adds an entry
                    // with an empty databaseTermValue and the value, or an empty string when it
                    // has none. For values "A" and a missing one it yields
                    // [{databaseTermValue:"",sentenceValue:"A"},{databaseTermValue:"",sentenceValue:""}],
                    // serialized into data-sentencevalues.
                    List<object> arrValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._btnSetActive.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in formatValueWrapper.Values) {
                        arrValues.Add(new {databaseTermValue = String.Empty, sentenceValue = (stringValue.HasValue) ? stringValue.Value : String.Empty});
                    }
                    this._btnSetActive.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrValues);
                }
                // Appends a trigger to the button's existing OnClick collection rather than
                // replacing it.
                MVCViewElementTriggerCollection btnSetActiveTriggers0 = this._btnSetActive.OnClick;
                MVCViewElementCallActionTrigger btnSetActiveMvcTrigger0 = new MVCViewElementCallActionTrigger();
                btnSetActiveMvcTrigger0.AreaName = AREA_NAME;
                btnSetActiveMvcTrigger0.ControllerName = "AutoRefreshSample";
                btnSetActiveMvcTrigger0.ActionName = "SetActive";
                // The click calls SetActive through Ajax with GET, and BlockForm is set so the
                // form is blocked during the call.
                btnSetActiveMvcTrigger0.UseAjax = true;
                btnSetActiveMvcTrigger0.BlockForm = true;
                btnSetActiveMvcTrigger0.Method = HttpVerbs.Get;
                btnSetActiveTriggers0.Add(btnSetActiveMvcTrigger0);
                // Passes the service action key "AutoRefreshSample.SetActive" together with the
                // button to the base class's configuration lookup.
                GetServiceActionConfiguration(new string[] {
                            "AutoRefreshSample.SetActive"}, this._btnSetActive);
            }
        }
        
        /// <summary>
        /// 
        /// Initialization method for page element frmFormRptWidgets
        /// </summary>
        public virtual void InitializeFormWidgetsElement() {
            // The creator is a local variable, so it is rebuilt whenever the repeater itself is
            // rebuilt.
            MVCViewRepeaterElementCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode> creator0 = null;
            if (this._frmFormRptWidgets == null) {
                this._frmFormRptWidgets = new MVCViewRepeater();
                this._frmFormRptWidgets.Controller = this;
                this._frmFormRptWidgets.Id = "frmForm_rptWidgets";
                // The lambda reads this.Model.Regions at the moment it is invoked, so a model
                // replaced later is still seen, unlike the ElementCreator argument below, which
                // captures Regions now.
                this._frmFormRptWidgets.ValueNode = () => { return this.Model.Regions; };
                this._frmFormRptWidgets.ParentElement = this._frmForm;
                if (creator0 == null)
                	creator0 = new MVCViewRepeaterElementCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode>((int rowIdxWidgets, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item) =>
                {
                    // Called once per region row with its zero-based index; the returned repeater
                    // element holds zero, one or two item blocks depending on the checks below.
                    MVCViewRepeaterElement rptWidgetsElement = new MVCViewRepeaterElement(this._frmFormRptWidgets, rowIdxWidgets);
                    rptWidgetsElement.Controller = this;
                    // A region whose Text equals "1" gets a table row holding an auto-refresh
                    // widget; Object.Equals compares the string values, and a null value matches
                    // neither branch.
                    if (Object.Equals((((item.Value.Text as ValueNodeBase<string, INode>)).Value), "1")) {
                        MVCViewRepeaterElementItem thenBlockOne = new MVCViewRepeaterElementItem(rptWidgetsElement);
                        thenBlockOne.ParentElement = rptWidgetsElement;
                        rptWidgetsElement.Items.Add(thenBlockOne);
                        MVCViewTableRow trWidgetRequestsThenBlockOne = InitializeWidgetRequestsElement(thenBlockOne, item, rowIdxWidgets);
                        thenBlockOne.Elements.Add(trWidgetRequestsThenBlockOne);
                    }
                    // A region whose Text equals "2" gets a table row holding a summary widget
                    // with a nested repeater; any other text leaves the row element with no items.
                    if (Object.Equals((((item.Value.Text as ValueNodeBase<string, INode>)).Value), "2")) {
                        MVCViewRepeaterElementItem thenBlockTwo = new MVCViewRepeaterElementItem(rptWidgetsElement);
                        thenBlockTwo.ParentElement = rptWidgetsElement;
                        rptWidgetsElement.Items.Add(thenBlockTwo);
                        MVCViewTableRow trWidgetRequestsChildThenBlockTwo = InitializeWidgetRequestsChildElement(thenBlockTwo, item, rowIdxWidgets);
                        thenBlockTwo.Elements.Add(trWidgetRequestsChildThenBlockTwo);
                    }
                    // Returning the element even when it has no items keeps the repeater's row
                    // numbering aligned with the Regions list.
                    return rptWidgetsElement;
                });
                // Pairs the Regions node evaluated at this moment with the row creator; the
                // repeater calls the creator for each region.
                this._frmFormRptWidgets.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode, AlraBex.Mvc.Test.Models.AllAttributesEntityModel>(this.Model.Regions, creator0);
                // When Regions exists and is enabled, it is tagged with an identifier named
                // "frmForm_rptWidgets", matching the repeater's Id, to link the model node to this
                // element.
                if (!ReferenceEquals(this.Model.Regions, null) && this.Model.Regions.IsEnabled) {
                    MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(this.Model.Regions);
                    parentNodeId.Name = "frmForm_rptWidgets";
                    this.Model.Regions.NodeId = parentNodeId;
                }
            }
        }
        
        /// <summary>
        /// 
        ///     Initialization method for page element isDonWidgetRequest_trWidgetRequests
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRequestsElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow widgetRequests = new MVCViewTableRow();
            widgetRequests.Controller = this;
            // The row index keeps ids distinct across rows; for rowIdxWidgets 3 the row is
            // "trWidgetRequests_3" and its cell below becomes "trWidgetRequests_3_tdCell1".
            widgetRequests.Id = String.Format("trWidgetRequests_{0}", rowIdxWidgets);
            widgetRequests.ParentElement = parent;
            widgetRequests.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell widgetRequestsCell1 = InitializeWidgetRequestsCell1Element(widgetRequests, item, rowIdxWidgets);
            widgetRequests.Cells.Add(widgetRequestsCell1);
            return widgetRequests;
        }
        
        /// <summary>
        /// 
        ///                    Initialization method for page element isDonWidgetRequest_trWidgetRequests_cell1
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRequestsCell1Element(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell widgetRequestsCell1 = new MVCViewTableCell();
            widgetRequestsCell1.Controller = this;
            // The parent row is passed in so the cell's ParentElement points at it before its
            // auto-refresh child is built.
            widgetRequestsCell1.Id = String.Format("trWidgetRequests_{0}_tdCell1", rowIdxWidgets);
            widgetRequestsCell1.ParentElement = parent;
            widgetRequestsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewAutoRefresh arfRequestWidget = InitializeRequestWidgetElement(widgetRequestsCell1, item, rowIdxWidgets);
            widgetRequestsCell1.ChildElements.Add(arfRequestWidget);
            return widgetRequestsCell1;
        }
        
        /// <summary>
        /// 
        ///                     Initialization method for page element requestWidget
        /// </summary>
        public virtual MVCViewAutoRefresh InitializeRequestWidgetElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            // Builds the auto-refresh widget for one region row; it is also called by
            // IsDonwWidgetRequest with a null parent to re-render the single widget.
            MVCViewAutoRefresh requestWidget = new MVCViewAutoRefresh();
            requestWidget.Controller = this;
            // For rowIdxWidgets 2 the Id is "arfRequestWidget_2"; the Id must be set before the
            // JSMethodName line below, which embeds it.
            requestWidget.Id = String.Format("arfRequestWidget_{0}", rowIdxWidgets);
            // The widget binds lazily to the region's NullableBoolean, read each time the value
            // node is evaluated.
            requestWidget.ValueNode = () => { return item.Value.NullableBoolean; };
            requestWidget.ParentElement = parent;
            // False while the page is first built; the polling action switches it to true before
            // rendering.
            requestWidget.OnAutoRefresh = false;
            // The polling request carries three arguments: the region's Text node, the row index,
            // and a delegate that reads item.NodeId.Id when evaluated. These map by name onto the
            // name, rowIdxWidgets and nodeId parameters of IsDonwWidgetRequest.
            MVCViewArgumentCollection argumentsrequestWidget = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "name" , Value = item.Value.Text}, new MVCViewArgument() {Name = "rowIdxWidgets" , Value = new Int32ValueNode(rowIdxWidgets)}, new MVCViewArgument() {Name = "NodeId" , Value = new DelegateValueNode<string>(() => { return item.NodeId.Id; })}});
            MVCViewAutoRefresh requestWidgetAutoRefresh = requestWidget;
            MVCViewAutoRefreshInstruction requestWidgetAutoRefreshInstruction = new MVCViewAutoRefreshInstruction();
            requestWidgetAutoRefreshInstruction.Controller = this;
            requestWidgetAutoRefreshInstruction.Arguments = argumentsrequestWidget;
            // The poll goes to IsDonwWidgetRequest on this area and controller, with the current
            // model key so the same stored model is addressed.
            requestWidgetAutoRefreshInstruction.ActionName = new StringValueWrapper("IsDonwWidgetRequest");
            requestWidgetAutoRefreshInstruction.AreaName = new StringValueWrapper(AreaName);
            requestWidgetAutoRefreshInstruction.ControllerName = new StringValueWrapper(ControllerName);
            requestWidgetAutoRefreshInstruction.ModelKey = this.Model.ModelKey;
            // Polling interval of 5000 as held by the instruction.
            requestWidgetAutoRefreshInstruction.Interval = 5000;
            requestWidgetAutoRefreshInstruction.AutoRefreshElement = requestWidget;
            // For Id "arfRequestWidget_2" the script function is
            // "ActionWidgetRequest_arfRequestWidget_2", so each row has its own function name.
            requestWidgetAutoRefreshInstruction.JSMethodName = new StringValueWrapper("ActionWidgetRequest_" + requestWidget.Id);
            requestWidgetAutoRefresh.AutoRefreshInstruction = requestWidgetAutoRefreshInstruction;
            requestWidget.InitialElements = new MVCViewElementCollection<MVCViewElement>();
            // Initial elements hold the animated image shown before a result arrives; success
            // elements hold the label showing the region's Text.
            MVCViewDiv divDivInitial = InitializeDivInitialElement(requestWidget, item, rowIdxWidgets);
            requestWidget.InitialElements.Add(divDivInitial);
            requestWidget.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblLabelWidgetRequestsSuccess = InitializeLabelWidgetRequestsSuccessElement(requestWidget, item, rowIdxWidgets);
            requestWidget.SuccessElements.Add(lblLabelWidgetRequestsSuccess);
            // The NullableBoolean node is tagged only when the row has a value and the node exists
            // and is enabled; the identifier is named after this widget's Id.
            if (item.HasValue && !ReferenceEquals(item.Value.NullableBoolean, null) && item.Value.NullableBoolean.IsEnabled) {
                MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(item.Value.NullableBoolean);
                parentNodeId.Name = String.Format("arfRequestWidget_{0}", rowIdxWidgets);
                item.Value.NullableBoolean.NodeId = parentNodeId;
            }
            return requestWidget;
        }
        
        /// <summary>
        /// 
        ///                        Initialization method for page element initialDiv
        /// </summary>
        public virtual MVCViewDiv InitializeDivInitialElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewDiv divInitial = new MVCViewDiv();
            divInitial.Controller = this;
            // The format string has no placeholder, so the row index passed to it is not used in
            // the Id.
            divInitial.Id = String.Format("divDivInitial", rowIdxWidgets);
            divInitial.ParentElement = parent;
            divInitial.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage wiatImage = InitializeDivInitialWiatImageElement(divInitial, item, rowIdxWidgets);
            divInitial.ChildElements.Add(wiatImage);
            return divInitial;
        }
        
        /// <summary>
        /// 
        ///                            Initialization method for page element wiatImage
        /// </summary>
        public virtual MVCViewImage InitializeDivInitialWiatImageElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewImage wiatImage = new MVCViewImage();
            wiatImage.Controller = this;
            wiatImage.Id = String.Format("divDivInitial_imgWiatImage", rowIdxWidgets);
            wiatImage.ParentElement = parent;
            // The image source is the content URL generated from the relative path of the animated
            // image.
            wiatImage.Source = new StringValueWrapper(GenerateContentUrl(@"Images\animation_04_white.gif"));
            return wiatImage;
        }
        
        /// <summary>
        /// 
        ///                     Initialization method for page element requestWidget_Success_RequestsHeader
        /// </summary>
        public virtual MVCViewLabel InitializeLabelWidgetRequestsSuccessElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewLabel label = new MVCViewLabel();
            label.Controller = this;
            label.Id = String.Format("lblLabelWidgetRequestsSuccess", rowIdxWidgets);
            // The label binds lazily to the region's Text node.
            label.ValueNode = () => { return item.Value.Text; };
            label.ParentElement = parent;
            // Text is null unless the row has a value and its Text node has a value; the cast
            // assumes Text is a ValueNodeBase<string, INode>.
            label.Text = ((item.HasValue && ((item.Value.Text as ValueNodeBase<string, INode>)).HasValue) ? item.Value.Text : null);
            // Handling applications of 'StringFormat' to 'lblLabelWidgetRequestsSuccess' based on decorator 'Sentence'
            if (label.Text is StringFormatValueWrapper) {
                // Same sentence-decorator handling as for the button: one entry per format value
                // with an empty database term, serialized into data-sentencevalues.
                List<object> arrValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = (label.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> stringValue in formatValueWrapper.Values) {
                    arrValues.Add(new {databaseTermValue = String.Empty, sentenceValue = (stringValue.HasValue) ? stringValue.Value : String.Empty});
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrValues);
            }
            // Tags the region's Text node with the label's identifier when that node exists and is
            // enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.Text, null) && item.Value.Text.IsEnabled) {
                MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(item.Value.Text);
                parentNodeId.Name = String.Format("lblLabelWidgetRequestsSuccess", rowIdxWidgets);
                item.Value.Text.NodeId = parentNodeId;
            }
            return label;
        }
        
        /// <summary>
        /// 
        ///     Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRequestsChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow widgetRequestsChild = new MVCViewTableRow();
            widgetRequestsChild.Controller = this;
            // For rowIdxWidgets 1 the row becomes "trWidgetRequestsChild_1" and its cell
            // "trWidgetRequestsChild_1_tdCell1Child".
            widgetRequestsChild.Id = String.Format("trWidgetRequestsChild_{0}", rowIdxWidgets);
            widgetRequestsChild.ParentElement = parent;
            widgetRequestsChild.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1Child = InitializeWidgetRequestsChildCell1ChildElement(widgetRequestsChild, item, rowIdxWidgets);
            widgetRequestsChild.Cells.Add(cell1Child);
            return widgetRequestsChild;
        }
        
        /// <summary>
        /// 
        ///                    Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRequestsChildCell1ChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell cell1Child = new MVCViewTableCell();
            cell1Child.Controller = this;
            cell1Child.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child", rowIdxWidgets);
            cell1Child.ParentElement = parent;
            cell1Child.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget sumRequestsChild = InitializeWidgetRequestsChildCell1ChildRequestsChildElement(cell1Child, item, rowIdxWidgets);
            cell1Child.ChildElements.Add(sumRequestsChild);
            return cell1Child;
        }
        
        /// <summary>
        /// 
        ///                                       Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child_requestsChild
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetRequestsChildCell1ChildRequestsChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper sumRequestsChildHelpLabel = new StringValueWrapper("Requests");
            // The constructor code keeps "@" where the row index would go, while the Id below
            // carries the actual index.
            MVCViewSummaryWidget sumRequestsChild = new MVCViewSummaryWidget("AlraBex.Test.AutoRefreshSample.trWidgetRequestsChild@_tdCell1Child_sumRequestsChild");
            sumRequestsChild.Controller = this;
            sumRequestsChild.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild", rowIdxWidgets);
            // The summary widget is 300 pixels wide, shows its "Requests" title, has no elevator,
            // and opens its content centred.
            sumRequestsChild.Width = new Unit("300px");
            sumRequestsChild.ParentElement = parent;
            sumRequestsChild.HelpText = sumRequestsChildHelpLabel;
            sumRequestsChild.Title = sumRequestsChildHelpLabel;
            sumRequestsChild.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            sumRequestsChild.WidgetTitle = new StringValueWrapper("Requests");
            sumRequestsChild.UseElevator = BooleanValueWrapper.FALSE;
            sumRequestsChild.ShowTitle = BooleanValueWrapper.TRUE;
            sumRequestsChild.OpenContentPosition = (SummaryWidgetOpenContentPosition.Center);
            // The widget's single child is a table whose repeater lists the region's child
            // entries.
            MVCViewTable requestListChildRequestsChild = InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildElement(sumRequestsChild, item, rowIdxWidgets);
            sumRequestsChild.ChildElements.Add(requestListChildRequestsChild);
            return sumRequestsChild;
        }
        
        /// <summary>
        /// 
        ///                                         Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child_requestsChild_requestListChild
        /// </summary>
        public virtual MVCViewTable InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTable requestListChild = new MVCViewTable();
            requestListChild.Controller = this;
            // The table Id repeats the full path of its ancestors plus the row index, so each
            // region row has its own table Id.
            requestListChild.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild_tblRequestListChild", rowIdxWidgets);
            requestListChild.CssClass = "PaddingTable";
            requestListChild.ParentElement = parent;
            requestListChild.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRepeater rpteElements = InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElement(requestListChild, item, rowIdxWidgets);
            requestListChild.ChildElements.Add(rpteElements);
            return requestListChild;
        }
        
        /// <summary>
        /// 
        ///                                         Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child_requestsChild_requestListChild_rpteElements
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewRepeater rpteElements = new MVCViewRepeater();
            rpteElements.Controller = this;
            // Nested repeater over item.Value.MultipleComposition; its Id also carries
            // rowIdxWidgets.
            rpteElements.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild", rowIdxWidgets);
            // The lambda reads MultipleComposition each time the value node is evaluated, while
            // the ElementCreator below is given the node as it is now.
            rpteElements.ValueNode = () => { return item.Value.MultipleComposition; };
            rpteElements.ParentElement = parent;
            MVCViewRepeater trWidgetRequestsChild_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild = rpteElements;
            // Called once per child entry with its own zero-based index; each call yields a
            // repeater element with a single item block holding one table row.
            MVCViewRepeaterElementCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode> creator0 = new MVCViewRepeaterElementCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode>((int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem) =>
            {
                MVCViewRepeaterElement rptRequestListChildElement = new MVCViewRepeaterElement(trWidgetRequestsChild_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild, rowIdxRequestListChild);
                rptRequestListChildElement.Controller = this;
                MVCViewRepeaterElementItem CreateItemBlock_0 = new MVCViewRepeaterElementItem(rptRequestListChildElement);
                CreateItemBlock_0.ParentElement = rptRequestListChildElement;
                rptRequestListChildElement.Items.Add(CreateItemBlock_0);
                // Both indexes are passed down, the child index and the parent region index, so
                // descendants can build ids that are unique per region and per child.
                MVCViewTableRow trWidgetRequestsChild_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild_rpteElements_trRow1Child = InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElementsRow1ChildElement(CreateItemBlock_0, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
                CreateItemBlock_0.Elements.Add(trWidgetRequestsChild_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild_rpteElements_trRow1Child);
                return rptRequestListChildElement;
            });
            // Pairs the current MultipleComposition node with the child row creator.
            trWidgetRequestsChild_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModel>(item.Value.MultipleComposition, creator0);
            // Tags the MultipleComposition node with an identifier named after the nested
            // repeater's Id when the region has a value and the node exists and is enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.MultipleComposition, null) && item.Value.MultipleComposition.IsEnabled) {
                MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(item.Value.MultipleComposition);
                parentNodeId.Name = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild", rowIdxWidgets);
                item.Value.MultipleComposition.NodeId = parentNodeId;
            }
            return rpteElements;
        }
        
        /// <summary>
        /// 
        ///                                                Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child_requestsChild_requestListChild_rpteElements_trRow1Child
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElementsRow1ChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow trRow1Child = new MVCViewTableRow();
            trRow1Child.Controller = this;
            // Two placeholders give unique ids: rowIdxWidgets 1 and rowIdxRequestListChild 4 end
            // the Id with "_trRow1Child_4".
            trRow1Child.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild_rpteElements_trRow1Child_{1}", rowIdxWidgets, rowIdxRequestListChild);
            trRow1Child.ParentElement = parent;
            trRow1Child.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdcell1Child = InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElementsRow1Childcell1ChildElement(trRow1Child, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
            trRow1Child.Cells.Add(tdcell1Child);
            return trRow1Child;
        }
        
        /// <summary>
        /// 
        ///                                                     Initialization method for page element isDonWidgetRequestChild_trWidgetRequestsChild_cell1Child_requestsChild_requestListChild_rpteElements_tdcell1Child
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRequestsChildCell1ChildRequestsChildRequestListChildRequestListChildElementsRow1Childcell1ChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell tdcell1Child = new MVCViewTableCell();
            tdcell1Child.Controller = this;
            // Same two-index scheme as the row, with "_tdcell1Child" appended.
            tdcell1Child.Id = String.Format("trWidgetRequestsChild_{0}_tdCell1Child_sumRequestsChild_tblRequestListChild_rptRequestListChild_rpteElements_trRow1Child_{1}_tdcell1Child", rowIdxWidgets, rowIdxRequestListChild);
            tdcell1Child.ParentElement = parent;
            tdcell1Child.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewAutoRefresh childRequestsChildRequestWidgetChild = InitializeWidgetRequestChildElement(tdcell1Child, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
            tdcell1Child.ChildElements.Add(childRequestsChildRequestWidgetChild);
            return tdcell1Child;
        }
        
        /// <summary>
        /// 
        ///                     Initialization method for page element requestWidgetChild
        /// </summary>
        public virtual MVCViewAutoRefresh InitializeWidgetRequestChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            // Builds the auto-refresh widget for one child entry; IsDonWidgetRequestChild also
            // calls it with a null parent and a null item, which this method and the methods it
            // calls only forward without reading.
            MVCViewAutoRefresh requestWidgetChild = new MVCViewAutoRefresh();
            requestWidgetChild.Controller = this;
            // For rowIdxWidgets 1 and rowIdxRequestListChild 4 the Id is
            // "arfWidgetRequestChild_1_4"; it feeds the JSMethodName below.
            requestWidgetChild.Id = String.Format("arfWidgetRequestChild_{0}_{1}", rowIdxWidgets, rowIdxRequestListChild);
            // The widget binds lazily to the child entry's IsActive node.
            requestWidgetChild.ValueNode = () => { return requestListChildItem.Value.IsActive; };
            requestWidgetChild.ParentElement = parent;
            requestWidgetChild.OnAutoRefresh = false;
            // The poll carries the child's Name node, both row indexes and a delegate reading the
            // child's NodeId.Id; the names match the parameters of IsDonWidgetRequestChild.
            MVCViewArgumentCollection argumentsrequestWidgetChild = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "name" , Value = requestListChildItem.Value.Name}, new MVCViewArgument() {Name = "rowIdxWidgets" , Value = new Int32ValueNode(rowIdxWidgets)}, new MVCViewArgument() {Name = "rowIdxRequestListChild" , Value = new Int32ValueNode(rowIdxRequestListChild)}, new MVCViewArgument() {Name = "NodeId" , Value = new DelegateValueNode<string>(() => { return requestListChildItem.NodeId.Id; })}});
            MVCViewAutoRefresh requestWidgetChildAutoRefresh = requestWidgetChild;
            MVCViewAutoRefreshInstruction requestWidgetChildAutoRefreshInstruction = new MVCViewAutoRefreshInstruction();
            requestWidgetChildAutoRefreshInstruction.Controller = this;
            requestWidgetChildAutoRefreshInstruction.Arguments = argumentsrequestWidgetChild;
            // The poll goes to IsDonWidgetRequestChild, with the same model key, interval and
            // area/controller routing as the parent widget.
            requestWidgetChildAutoRefreshInstruction.ActionName = new StringValueWrapper("IsDonWidgetRequestChild");
            requestWidgetChildAutoRefreshInstruction.AreaName = new StringValueWrapper(AreaName);
            requestWidgetChildAutoRefreshInstruction.ControllerName = new StringValueWrapper(ControllerName);
            requestWidgetChildAutoRefreshInstruction.ModelKey = this.Model.ModelKey;
            requestWidgetChildAutoRefreshInstruction.Interval = 5000;
            requestWidgetChildAutoRefreshInstruction.AutoRefreshElement = requestWidgetChild;
            // For Id "arfWidgetRequestChild_1_4" the function is
            // "ActionWidgetRequestChild_arfWidgetRequestChild_1_4".
            requestWidgetChildAutoRefreshInstruction.JSMethodName = new StringValueWrapper("ActionWidgetRequestChild_" + requestWidgetChild.Id);
            requestWidgetChildAutoRefresh.AutoRefreshInstruction = requestWidgetChildAutoRefreshInstruction;
            requestWidgetChild.InitialElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divDivInitialChild = InitializeDivInitialChildElement(requestWidgetChild, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
            requestWidgetChild.InitialElements.Add(divDivInitialChild);
            requestWidgetChild.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
            // Uses the five-argument overload, which binds the label to the child's Name rather
            // than the region's Text.
            MVCViewLabel lblLabelWidgetRequestsSuccess = InitializeLabelWidgetRequestsSuccessElement(requestWidgetChild, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
            requestWidgetChild.SuccessElements.Add(lblLabelWidgetRequestsSuccess);
            // Tags the child's IsActive node with this widget's identifier when the entry has a
            // value and the node exists and is enabled.
            if (requestListChildItem.HasValue && !ReferenceEquals(requestListChildItem.Value.IsActive, null) && requestListChildItem.Value.IsActive.IsEnabled) {
                MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(requestListChildItem.Value.IsActive);
                parentNodeId.Name = String.Format("arfWidgetRequestChild_{0}_{1}", rowIdxWidgets, rowIdxRequestListChild);
                requestListChildItem.Value.IsActive.NodeId = parentNodeId;
            }
            return requestWidgetChild;
        }
        
        /// <summary>
        /// 
        ///                        Initialization method for page element initialDivChild
        /// </summary>
        public virtual MVCViewDiv InitializeDivInitialChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewDiv divInitialChild = new MVCViewDiv();
            divInitialChild.Controller = this;
            // Neither index appears in the format string, so this Id is the literal text.
            divInitialChild.Id = String.Format("divDivInitialChild", rowIdxWidgets, rowIdxRequestListChild);
            divInitialChild.ParentElement = parent;
            divInitialChild.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage wiatImageChild = InitializeDivInitialChildWiatImageChildElement(divInitialChild, requestListChildItem, rowIdxRequestListChild, item, rowIdxWidgets);
            divInitialChild.ChildElements.Add(wiatImageChild);
            return divInitialChild;
        }
        
        /// <summary>
        /// 
        ///                            Initialization method for page element wiatImageChild
        /// </summary>
        public virtual MVCViewImage InitializeDivInitialChildWiatImageChildElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewImage wiatImageChild = new MVCViewImage();
            wiatImageChild.Controller = this;
            wiatImageChild.Id = String.Format("divDivInitialChild_imgWiatImageChild", rowIdxWidgets, rowIdxRequestListChild);
            wiatImageChild.ParentElement = parent;
            // Same animated image as the parent widget's initial state.
            wiatImageChild.Source = new StringValueWrapper(GenerateContentUrl(@"Images\animation_04_white.gif"));
            return wiatImageChild;
        }
        
        /// <summary>
        /// 
        ///                     Initialization method for page element requestWidgetChild_Success_requestListChild_Header
        /// </summary>
        public virtual MVCViewLabel InitializeLabelWidgetRequestsSuccessElement(MVCViewElement parent, AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode requestListChildItem, int rowIdxRequestListChild, AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode item, int rowIdxWidgets) {
            MVCViewLabel label = new MVCViewLabel();
            label.Controller = this;
            label.Id = String.Format("lblLabelWidgetRequestsSuccess", rowIdxWidgets, rowIdxRequestListChild);
            // The label binds lazily to the child entry's Name node.
            label.ValueNode = () => { return requestListChildItem.Value.Name; };
            label.ParentElement = parent;
            // Text is null unless the child entry and its Name node both have values.
            label.Text = ((requestListChildItem.HasValue && ((requestListChildItem.Value.Name as ValueNodeBase<string, INode>)).HasValue) ? requestListChildItem.Value.Name : null);
            // Handling applications of 'StringFormat' to 'lblLabelWidgetRequestsSuccess' based on decorator 'Sentence'
            if (label.Text is StringFormatValueWrapper) {
                // Sentence-decorator handling identical to the parent label, applied to the
                // child's Name wrapper.
                List<object> arrValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = (label.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> stringValue in formatValueWrapper.Values) {
                    arrValues.Add(new {databaseTermValue = String.Empty, sentenceValue = (stringValue.HasValue) ? stringValue.Value : String.Empty});
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrValues);
            }
            // Tags the child's Name node with the label identifier when that node exists and is
            // enabled.
            if (requestListChildItem.HasValue && !ReferenceEquals(requestListChildItem.Value.Name, null) && requestListChildItem.Value.Name.IsEnabled) {
                MVCViewElementNodeIdentifier parentNodeId = new MVCViewElementNodeIdentifier(requestListChildItem.Value.Name);
                parentNodeId.Name = String.Format("lblLabelWidgetRequestsSuccess", rowIdxWidgets, rowIdxRequestListChild);
                requestListChildItem.Value.Name.NodeId = parentNodeId;
            }
            return label;
        }
        
        #region Elements initialization
        
        /// <summary>
        /// Method to Initialize Page Level Elements
        /// </summary>
        public override void InitializeElements() {
            // The base elements are initialized first, then this page's form tree, and the
            // after-hook runs last so it sees the fully built tree.
            base.InitializeElements();
            this.InitializeFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initialize by specifying perspective of key
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // Returns null for every key; being virtual, it can be overridden to supply
            // perspective-specific values.
            IValueWrapper<string> result = null;

            AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initialize by specifying perspective of key
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // Returns null for every key, like the placeholder value method above.
            IValueWrapper<string> result = null;

            AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initialize by specifying perspective of key
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Returns null for every key.
            IValueWrapper<string> result = null;

            AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Clean all the elements instances
        /// </summary>
        protected virtual void CleanElements() {
            // Clears the cached form and button so that the next InitializeFormElement call builds
            // them again rather than stopping at its null checks.
            _frmForm = null;
            _btnSetActive = null;
        }
        #endregion
        #region Model loading
        
        /// <summary>
        /// Set the default values for the model if any is specified
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Initialize the attributes of model
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        #endregion
        #region Form Data loading
        
        /// <summary>
        /// This method is used to fill the model with the data that came by form data in a Index
        /// </summary>
        /// <param name="frmData">Collection of data</param>
        public virtual void FillModelWithFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Updates Target Elements if specified action at form level concerns reference data version norm.
        /// </summary>
        private void FormUpdateReferenceDataVersionNorm() {
        }
        
        /// <summary>
        /// Throws a GetForm Broadcast event containing information about the Form and its extensible attributes.
        /// </summary>
        private void FormExtensibleAttributesUpdate() {
        }
        #endregion
        #region Controller Actions
        
        /// <summary>
        /// Method that creates the model object and initializes the default values of the model
        /// </summary>
        /// <returns>Model that has been created</returns>
        protected override AlraBex.Mvc.Test.Models.AutoRefreshSampleModel CreateModel() {
            // Builds a model with the Index init action and the stored perspective, passed as it
            // is, including null.
            return new AlraBex.Mvc.Test.Models.AutoRefreshSampleModel(AlraBex.Mvc.Test.Models.AutoRefreshSampleInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Handle Action Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
                ) {
            // The model is created here only when model storage is enabled; the init action is
            // Index and the perspective is _currentPerspective or the enum default.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // Create page models
                base.Model = new AlraBex.Mvc.Test.Models.AutoRefreshSampleModel(((AlraBex.Mvc.Test.Models.AutoRefreshSampleInitActionEnum)(AlraBex.Mvc.Test.Models.AutoRefreshSampleInitActionEnum.Index)), ((AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum)((this._currentPerspective.HasValue) ? this._currentPerspective.Value : default(AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum))));
                // Model attributes are initialized before default values are set, and both run
                // after the instantiation hooks.
                this.AfterModelInstanciation();
                // Initialize Model attributes
                this.InitializeModelAttributes();
                // Set Model Default Values
                this.SetModelDefaultValues();
            }
            // EmptyResult is the fallback, so an Ajax request that fails the credit or
            // before-action check gets no view, only the message added below.
            ActionResult viewResult = new EmptyResult();
            // Check if has credits to perform action
            if (base.HasCreditsToPerformAction("AutoRefreshSample.Index")) {
                // Check if Actions before is ok for proceeding
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    // The after meta action runs even when IndexInternal returned early, and
                    // credit is spent only if the base reports success. The credit key becomes
                    // "AlraBex.Test.AutoRefreshSample.AutoRefreshSample.Index".
                    viewResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Verify if action was successful so credit can be spent.
                    if (base.IsActionSuccesful()) {
                        // call method to send view info					
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AutoRefreshSample.Index"), "AutoRefreshSample", "AlraBex");
                    }
                }
                else {
                    // A non-Ajax request still receives the full page with the failure message,
                    // built from the current model.
                    base.AddExecuteBeforeActionFailedMessage("Index");
                    // Handle non Ajax Calls
                    if (!(Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Same handling as a failed before action, but with the insufficient-credits
                // message.
                base.AddCreditsInsufficientMessage();
                // Handle non Ajax Calls
                if (!(Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, this.Model);
                }
            }
            // The result is the view from IndexInternal on success, or EmptyResult or a full view
            // on the failure paths.
            return viewResult;
        }
        
        /// <summary>
        /// Internal Action Index that should contain all code for action
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // InitModel runs before any element is built; if the base has started a redirect
            // during it, an empty result is returned and no view is built.
            this.InitModel();
            if (base.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // Elements and view actions are skipped when AvoidInitializingElements is set, but the
            // view is still returned with the model.
            if (!(this.AvoidInitializingElements)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Returns a string containing the hyperlink for the Index action using the current query parameters
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            // Get action hyperlink
            StringBuilder actionHyperLink = new StringBuilder();
            // Builds a relative link with the perspective as its only query value; for the Default
            // perspective it yields "Test/AutoRefreshSample/Index?Perspective=Default".
            actionHyperLink.Append("Test/AutoRefreshSample/Index");
            actionHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return actionHyperLink.ToString();
        }
        
        /// <summary>
        /// Request hyperlink that should be used to get the same result in the same context for current request
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            // A link is produced only for a model whose init action is Index; with no model, or
            // any other init action, the result is null.
            if (this.Model != null) {
                switch (Model.InitAction) {
                    case AlraBex.Mvc.Test.Models.AutoRefreshSampleInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                        break;
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// Gets the page id for the current view
        /// </summary>
        protected override string GetPageId() {
            // With a model, only the Default perspective maps to the fixed page id and any other
            // perspective leaves null; without a model the same id is returned.
            string pageId = null;
            if (Model != null) { // Depends on the model being initialized
                switch (Model.CurrentPerspective) {
                    case AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum.Default:
                        pageId = "20000488";
                        break;
                }
            }
            else {
                // Search across all views
                pageId = "20000488";
            }
            return pageId;
        }
        
        /// <summary>
        /// Gets the package id for the current view
        /// </summary>
        protected override string GetPackageId() {
            // Unlike GetPageId, there is no fallback: with no model, or a perspective other than
            // Default, the package id is null.
            string packageId = null;
            if (Model != null) {
                switch (Model.CurrentPerspective) {
                    case AlraBex.Mvc.Test.Models.AutoRefreshSamplePerspectiveEnum.Default:
                        packageId = "test.20000488";
                        break;
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Handle Action IsDonWidgetRequestChild
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IsDonWidgetRequestChild(
                string name
                , int? rowIdxRequestListChild
                , int? rowIdxWidgets
                , Guid? nodeId
            ) {
            // Arguments are stored before anything else so the properties expose them to the
            // bound-argument hook and to IsDonWidgetRequestChildInternal.
            this._isDonWidgetRequestChildName = name;
            this._isDonWidgetRequestChildrowIdxRequestListChild = rowIdxRequestListChild;
            this._isDonWidgetRequestChildrowIdxWidgets = rowIdxWidgets;
            this._isDonWidgetRequestChildNodeId = nodeId;
            // With model storage enabled, the bound-argument hook runs and the context URL is
            // moved to this request.
            if (this.ModelStorageEnabled) {
                this.ProcessIsDonWidgetRequestChildBoundArguments();
                // If model storage is enabled, then update context url to current
                this.UpdateCurrentContextUrl();
            }
            // Looks up the child entry by the nodeId string in the stored model, casts it to the
            // child node type and rebuilds just its widget. Both row indexes are required;
            // Nullable.Value throws InvalidOperationException when either is missing.
            MVCViewAutoRefresh element = this.InitializeWidgetRequestChildElement(null, ((AlraBex.Mvc.Test.Models.AllAttributesEntityMultipleChildModelValueNode)(this.Model.GetChildNodeRecursive(((this.IsDonWidgetRequestChildNodeId).ToString())))), this.IsDonWidgetRequestChildrowIdxRequestListChild.Value, null, this.IsDonWidgetRequestChildrowIdxWidgets.Value);
            // Submit form for auto refreshed element
            element.OnAutoRefresh = true;
            // The Internal hook runs before rendering, so any model change it makes appears in the
            // rendered markup.
            ActionResult viewResult = this.IsDonWidgetRequestChildInternal();
            // The element's markup goes to the writer from CreateHtmlTextWriter; the action result
            // from the hook is what MVC returns, EmptyResult here.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                element.Render(htmlWriter);
            }
            return viewResult;
        }
        
        /// <summary>
        /// Internal Action IsDonWidgetRequestChild that should contain all code for action
        /// </summary>
        protected virtual ActionResult IsDonWidgetRequestChildInternal() {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Process Model Creation Parameters
        /// </summary>
        protected virtual void ProcessIsDonWidgetRequestChildBoundArguments() {
            // No base model arguments for action isDonWidgetRequestChild.
        }
        
        /// <summary>
        /// Handle Action IsDonwWidgetRequest
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IsDonwWidgetRequest(
                string name
                , int? rowIdxWidgets
                , Guid? nodeId
            ) {
            // Stores the polled arguments first so they are visible through the properties during
            // the rebuild and the hook.
            this._isDonwWidgetRequestName = name;
            this._isDonwWidgetRequestrowIdxWidgets = rowIdxWidgets;
            this._isDonwWidgetRequestNodeId = nodeId;
            if (this.ModelStorageEnabled) {
                this.ProcessIsDonwWidgetRequestBoundArguments();
                // If model storage is enabled, then update context url to current
                this.UpdateCurrentContextUrl();
            }
            // Finds the region node by nodeId, rebuilds its widget with a null parent, and
            // requires rowIdxWidgets to be present, as Nullable.Value throws when it is missing.
            MVCViewAutoRefresh element = this.InitializeRequestWidgetElement(null, ((AlraBex.Mvc.Test.Models.AllAttributesEntityModelValueNode)(this.Model.GetChildNodeRecursive(((this.IsDonwWidgetRequestNodeId).ToString())))), this.IsDonwWidgetRequestrowIdxWidgets.Value);
            // Submit form for auto refreshed element
            element.OnAutoRefresh = true;
            ActionResult viewResult = this.IsDonwWidgetRequestInternal();
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                element.Render(htmlWriter);
            }
            return viewResult;
        }
        
        /// <summary>
        /// Internal Action IsDonwWidgetRequest that should contain all code for action
        /// </summary>
        protected virtual ActionResult IsDonwWidgetRequestInternal() {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Process Model Creation Parameters
        /// </summary>
        protected virtual void ProcessIsDonwWidgetRequestBoundArguments() {
            // No base model arguments for action isDonwWidgetRequest.
        }
        
        /// <summary>
        /// Handle Action SetActive
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SetActive(
                ) {
            // Same credit and meta-action sequence as Index, with the credit key ending in
            // ".AutoRefreshSample.SetActive".
            ActionResult viewResult = new EmptyResult();
            // Check if has credits to perform action
            if (base.HasCreditsToPerformAction("AutoRefreshSample.SetActive")) {
                // Check if Actions before is ok for proceeding
                if (this.ExecuteBeforeActionMetaAction("SetActive")) {
                    // The after meta action and the credit spend follow the internal action, as in
                    // Index.
                    viewResult = this.SetActiveInternal();
                    this.ExecuteAfterActionMetaAction("SetActive");
                    // Verify if action was successful so credit can be spent.
                    if (base.IsActionSuccesful()) {
                        // call method to send view info					
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AutoRefreshSample.SetActive"), "AutoRefreshSample", "AlraBex");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("SetActive");
                    // Handle non Ajax Calls
                    if (!(Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                // Handle non Ajax Calls
                if (!(Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Internal Action SetActive that should contain all code for action
        /// </summary>
        protected virtual ActionResult SetActiveInternal() {
            // Unlike IndexInternal, there is no InitModel call; elements and view actions are
            // built on the model already held, and the full view is returned.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        #endregion
        #region Initialize Model

        
        /// <summary>
        /// Method that initializes the model
        /// </summary>
        protected override void InitModelInternal() {
            // The service call is skipped entirely when AvoidCallingInitTransaction is set,
            // leaving the model and page name untouched.
            if (!(base.AvoidCallingInitTransaction)) {
                AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelResponseMessage generatedResponse = default(AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelResponseMessage);
                // The client is created in a using block, so it is disposed right after the call;
                // the response is applied to the model after disposal.
                using (AlraBex.Services.Contracts.Test.TestServiceClient client = new AlraBex.Services.Contracts.Test.TestServiceClient()) {
                    AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelRequestMessage generatedRequest = new AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(generatedRequest);

                    // The request is built from the current user context and passed through
                    // FillInitModelRequestMessage, which adds nothing here, before it is sent.
                    generatedResponse = client.InitAutoRefreshSampleModel(generatedRequest);
                }
                // The model is filled before the page name is set.
                this.FillModel(generatedResponse);
                // The page name is the screen label sentence looked up by ScreenCode, with
                // "AutoRefreshSample" passed as the second argument.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AutoRefreshSample"));
            }
        }
        
        /// <summary>
        /// Method that will automatically update the model with the information received from the service
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelResponseMessage resp) {
            // Done is copied only when the response carries a value; OriginalValue is set to the
            // same value so the freshly loaded state becomes the baseline for change tracking.
            if (resp.Done.HasValue) {
                base.Model.Done.Value = resp.Done;
                base.Model.Done.OriginalValue = base.Model.Done.Value;
            }
            // Regions are replaced only for a non-null, non-empty list, so an empty response list
            // keeps the current regions. The adapter receives the existing value and the response
            // list, and OriginalValue is reset to the result.
            if (!ReferenceEquals(resp.Regions, null) && resp.Regions.Count > 0) {
                base.Model.Regions.Value = AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(base.Model.Regions.Value, resp.Regions);
                base.Model.Regions.OriginalValue = base.Model.Regions.Value;
            }
            // The after-fill hook runs whether or not any field was updated.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Method that will automatically fill the request with the needed information from our model
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitAutoRefreshSampleModelRequestMessage req) {
        }
        #endregion
        #region Service Invokers

        #endregion
    }
}
