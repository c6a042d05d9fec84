/*
 * Generated base controller for the TicketEdit screen in the Vortaltests area. It builds two
 * timelines, a bubble chart and two note labels from the screen model and publishes each in
 * ViewData. A GET Create action checks and charges credits and runs before/after meta actions
 * around CreateInternal, which initializes the model and then the view elements. Model data
 * arrives from the Vortaltests service in InitModelInternal, is mapped by FillModel, and is read
 * later by the Initialize*Element methods. So the model's timeline and chart values must be set,
 * by InitializeModelAttributes or FillModel, before InitializeElements runs. Each element is
 * cached in a field, and CleanElements resets those fields so the elements are rebuilt.
 */
using AlraBex.Mvc.Vortaltests.Controllers;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Text;
using System;


namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    /// <summary>
    /// Abstract, so a concrete subclass must derive from it; the base class is typed to
    /// TicketEditModel, and this class overrides its identity properties, model hooks and
    /// page/package lookups.
    /// </summary>
    public abstract class TicketEditControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Vortaltests.Models.TicketEditModel>
    {
        private const string AREA_NAME = "Vortaltests";
        private const string CONTROLLER_NAME = "TicketEdit";
        private const string VIEW_NAME = "TicketEdit";
        /// <summary>
        /// Perspective passed to new models. CreateModel passes it through even when it has no
        /// value, while Create falls back to CREATE.
        /// </summary>
        private Nullable<AlraBex.Mvc.Vortaltests.Models.TicketEditPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Element fields start null, and null means "not built yet": each Initialize*Element
        /// method builds its element only while its field is null, and CleanElements sets them all
        /// back to null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline _tmlVerticalTimeline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabelNote;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline _tmlHorizontalTimeline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChart _bchBubbleChartTeste;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllabelNoteBubbleChart;
        /// <summary>
        /// Created lazily on the first call to BreadCrumbAvailabledScreenCodes; no code here adds
        /// to it.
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
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.Vortaltests.TicketEdit";
            }
        }
        /// <summary>
        /// Returns an empty list on the first call, and the same instance on every later call, so
        /// entries a caller adds stay for the life of this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Builds the vertical timeline from Model.CurrentVerticalTimeline.Value. That value must
        /// be non-null, which InitializeModelAttributes or FillModel ensures. A second call does
        /// nothing while the field is set.
        /// </summary>
        public virtual void InitializeVerticalTimelineElement()
        {
            if (this._tmlVerticalTimeline == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The local below shadows the field of the same name, so the field is assigned
                // through this alias once the element is fully configured.
                TicketEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVertical _tmlVerticalTimeline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVertical("AlraBex.Vortaltests.TicketEdit.tmlVerticalTimeline");
                _tmlVerticalTimeline.Controller = this;
                _tmlVerticalTimeline.Id = "tmlVerticalTimeline";
                // Name is the literal four-character text "null", not a null reference.
                _tmlVerticalTimeline.Name = "null";
                _tmlVerticalTimeline.HelpText = wrapper;
                _tmlVerticalTimeline.Title = wrapper;
                _tmlVerticalTimeline.StartDate = this.Model.CurrentVerticalTimeline.Value.StartDate;
                _tmlVerticalTimeline.EndDate = this.Model.CurrentVerticalTimeline.Value.EndDate;
                _tmlVerticalTimeline.StartText = this.Model.CurrentVerticalTimeline.Value.StartText;
                _tmlVerticalTimeline.EndText = this.Model.CurrentVerticalTimeline.Value.EndText;
                _tmlVerticalTimeline.HasPreviousPhase = this.Model.CurrentVerticalTimeline.Value.HasPreviousPhase;
                _tmlVerticalTimeline.HasNextPhase = this.Model.CurrentVerticalTimeline.Value.HasNextPhase;
                // The collection creator pairs the model's item list with a per-item creator, and
                // the lambda maps each value node to a view item. Position, Type, both dates, text
                // and check flag are copied one to one.
                _tmlVerticalTimeline.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVerticalItemValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineItemModel>(this.Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList,
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVerticalItemValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineItemModel>((item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVerticalItem createdItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineVerticalItem((string)null);
                        createdItem.Position = item.Value.Position;
                        createdItem.Type = item.Value.Type;
                        createdItem.Date1 = item.Value.Date1;
                        createdItem.Date2 = item.Value.Date2;
                        createdItem.TextValue = item.Value.TextValue;
                        createdItem.HasCheck = item.Value.HasCheck;
                        return createdItem;
                    })
                );
                // The field is assigned only after every property is set, so the null check at the
                // top stays true until the element is complete.
                controller._tmlVerticalTimeline = _tmlVerticalTimeline;
                // The ViewData key equals the element Id, which is how the view finds it.
                ViewData["tmlVerticalTimeline"] = this._tmlVerticalTimeline;
            }
        }
        /// <summary>
        /// Builds the note label under the vertical timeline. The same text wrapper is shared by
        /// HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeLabelNoteElement()
        {
            if (this._lblLabelNote == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The data presented above is for test purposes only");
                TicketEditControllerGenerated controller = this;
                // The element code and Id use "lbllabelNoteVertical", not the field name, and that
                // Id is also the ViewData key the view reads.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabelNote = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Vortaltests.TicketEdit.lbllabelNoteVertical");
                _lblLabelNote.Controller = this;
                _lblLabelNote.Id = "lbllabelNoteVertical";
                _lblLabelNote.HelpText = wrapper;
                _lblLabelNote.Title = wrapper;
                _lblLabelNote.Text = wrapper;
                controller._lblLabelNote = _lblLabelNote;
                // Only a StringFormatValueWrapper text has per-value data. Each of its Values
                // becomes an {id, value} pair with an empty id, and a value with no HasValue
                // becomes an empty string. The list is serialized into the data-sentencevalues
                // HTML attribute.
                if (_lblLabelNote.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listOfValues = new List<object>();
                    var stringFormatElement = (_lblLabelNote.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var item in stringFormatElement.Values)
                    {
                        listOfValues.Add(new { id = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblLabelNote.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
                }
                ViewData["lbllabelNoteVertical"] = this._lblLabelNote;
            }
        }
        /// <summary>
        /// Horizontal counterpart of the vertical timeline. It reads
        /// Model.CurrentHorizontalTimeline.Value, which must be non-null, and maps the phase texts
        /// instead of start/end texts.
        /// </summary>
        public virtual void InitializeHorizontalTimelineElement()
        {
            if (this._tmlHorizontalTimeline == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                TicketEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontal _tmlHorizontalTimeline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontal("AlraBex.Vortaltests.TicketEdit.tmlHorizontalTimeline");
                _tmlHorizontalTimeline.Controller = this;
                _tmlHorizontalTimeline.Id = "tmlHorizontalTimeline";
                _tmlHorizontalTimeline.Name = "null";
                _tmlHorizontalTimeline.HelpText = wrapper;
                _tmlHorizontalTimeline.Title = wrapper;
                _tmlHorizontalTimeline.StartDate = this.Model.CurrentHorizontalTimeline.Value.StartDate;
                _tmlHorizontalTimeline.EndDate = this.Model.CurrentHorizontalTimeline.Value.EndDate;
                _tmlHorizontalTimeline.CurrentPhaseText = this.Model.CurrentHorizontalTimeline.Value.CurrentPhaseText;
                _tmlHorizontalTimeline.PreviousPhaseText = this.Model.CurrentHorizontalTimeline.Value.PreviousPhaseText;
                _tmlHorizontalTimeline.NextPhaseText = this.Model.CurrentHorizontalTimeline.Value.NextPhaseText;
                // Each horizontal item node maps to a view item carrying only Date, TextValue and
                // HasCheck.
                _tmlHorizontalTimeline.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItemValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModel>(this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList,
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItemValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModel>((item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItem createdItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItem((string)null);
                        createdItem.Date = item.Value.Date;
                        createdItem.TextValue = item.Value.TextValue;
                        createdItem.HasCheck = item.Value.HasCheck;
                        return createdItem;
                    })
                );
                controller._tmlHorizontalTimeline = _tmlHorizontalTimeline;
                ViewData["tmlHorizontalTimeline"] = this._tmlHorizontalTimeline;
            }
        }
        /// <summary>
        /// Builds the bubble chart from Model.BubbleChartObject.Value.Items. Unlike the timelines,
        /// it sets fixed diameter bounds rather than values from the model.
        /// </summary>
        public virtual void InitializeBubbleChartTesteElement()
        {
            if (this._bchBubbleChartTeste == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                TicketEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChart _bchBubbleChartTeste = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChart("AlraBex.Vortaltests.TicketEdit.bchBubbleChartTeste");
                _bchBubbleChartTeste.Controller = this;
                _bchBubbleChartTeste.Id = "bchBubbleChartTeste";
                _bchBubbleChartTeste.Name = "null";
                _bchBubbleChartTeste.HelpText = wrapper;
                _bchBubbleChartTeste.Title = wrapper;
                // Maximum 55 and minimum 15 are fixed here, so every chart of this screen uses the
                // same range whatever the data.
                _bchBubbleChartTeste.DiameterMax = 55;
                _bchBubbleChartTeste.DiameterMin = 15;
                _bchBubbleChartTeste.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleItemValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartItemModel>(this.Model.BubbleChartObject.Value.Items,
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleItemValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartItemModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartItemModel>((item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChartItem createdItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChartItem((string)null);
                        createdItem.Text = item.Value.Text;
                        createdItem.Position = item.Value.Position;
                        createdItem.CssClass = item.Value.CssClass;
                        createdItem.ItemValue = item.Value.ItemValue;
                        // IsPrivateProcedure is a value node wrapping a value, so both levels are
                        // unwrapped. A node without a value gives false.
                        createdItem.IsPrivateProcedure = item.Value.IsPrivateProcedure.HasValue ? item.Value.IsPrivateProcedure.Value.Value : false;
                        return createdItem;
                    })
                );
                controller._bchBubbleChartTeste = _bchBubbleChartTeste;
                ViewData["bchBubbleChartTeste"] = this._bchBubbleChartTeste;
            }
        }
        /// <summary>
        /// Same pattern as the vertical note label, with its own element code and the ViewData key
        /// "lbllabelNoteBubbleChart".
        /// </summary>
        public virtual void InitializelabelNoteBubbleChartElement()
        {
            if (this._lbllabelNoteBubbleChart == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The data presented above is for test purposes only");
                TicketEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllabelNoteBubbleChart = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Vortaltests.TicketEdit.lbllabelNoteBubbleChart");
                _lbllabelNoteBubbleChart.Controller = this;
                _lbllabelNoteBubbleChart.Id = "lbllabelNoteBubbleChart";
                _lbllabelNoteBubbleChart.HelpText = wrapper;
                _lbllabelNoteBubbleChart.Title = wrapper;
                _lbllabelNoteBubbleChart.Text = wrapper;
                controller._lbllabelNoteBubbleChart = _lbllabelNoteBubbleChart;
                // As in InitializeLabelNoteElement, sentence values go into data-sentencevalues
                // only when the text is a StringFormatValueWrapper.
                if (_lbllabelNoteBubbleChart.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listOfValues = new List<object>();
                    var stringFormatElement = (_lbllabelNoteBubbleChart.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var item in stringFormatElement.Values)
                    {
                        listOfValues.Add(new { id = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lbllabelNoteBubbleChart.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
                }
                ViewData["lbllabelNoteBubbleChart"] = this._lbllabelNoteBubbleChart;
            }
        }
        /// <summary>
        /// The base elements are built first, then the five screen elements in page order.
        /// OnAfterInitializeElements runs last, so an override sees every element in place. Because
        /// each initializer skips a built element, calling this twice rebuilds nothing unless
        /// CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeVerticalTimelineElement();
            this.InitializeLabelNoteElement();
            this.InitializeHorizontalTimelineElement();
            this.InitializeBubbleChartTesteElement();
            this.InitializelabelNoteBubbleChartElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns a placeholder value only for the CREATE perspective and key "Title". It yields a
        /// "CREATE" wrapper and also gives a non-null element the sentence code for that title. Any
        /// other perspective or key returns null; for example, Default with "Title" gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnedValueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case TicketEditPerspectiveEnum.CREATE:
                    if (key == "Title")
                    {
                        returnedValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CREATE");
                        if (element != null)
                        {
                            element.SetSentenceCode("AlraBex.Vortaltests.TicketEdit.CREATE_Title");
                        }
                    }
                    break;
                default:
                    break;
            }
            return returnedValueWrapper;
        }
        /// <summary>
        /// Same rule as InitializePerspectivePlaceholderValue, but it yields an empty help text and
        /// never touches an element.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnedValueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case TicketEditPerspectiveEnum.CREATE:
                    if (key == "Title")
                    {
                        returnedValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return returnedValueWrapper;
        }
        /// <summary>
        /// Tooltip variant: an empty wrapper for CREATE with "Title", and null in every other case.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnedValueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case TicketEditPerspectiveEnum.CREATE:
                    if (key == "Title")
                    {
                        returnedValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return returnedValueWrapper;
        }
        /// <summary>
        /// Clears only the cached fields, so the next InitializeElements builds fresh elements.
        /// Entries already stored in ViewData are left as they are.
        /// </summary>
        protected virtual void CleanElements()
        {
            _tmlVerticalTimeline = null;
            _lblLabelNote = null;
            _tmlHorizontalTimeline = null;
            _bchBubbleChartTeste = null;
            _lbllabelNoteBubbleChart = null;
        }
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Gives the three model values fresh empty models so the element initializers never read a
        /// null Value. FillModel may replace them later.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentVerticalTimeline.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineModel();
            this.Model.CurrentHorizontalTimeline.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModel();
            this.Model.BubbleChartObject.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartModel();
        }
        /// <summary>
        /// Unlike Create, this does not default the perspective to CREATE, so it passes a null
        /// perspective through as is.
        /// </summary>
        protected override AlraBex.Mvc.Vortaltests.Models.TicketEditModel CreateModel()
        {
            return new AlraBex.Mvc.Vortaltests.Models.TicketEditModel(AlraBex.Mvc.Vortaltests.Models.TicketEditInitActionEnum.Create, _currentPerspective);
        }
        /// <summary>
        /// GET entry point. It builds the model (when model storage is on), checks credits, runs
        /// the before meta action, renders through CreateInternal, runs the after meta action and
        /// charges credits on success.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // When model storage is on, a new model is created here with CREATE as the fallback
            // perspective. The hooks then run in a fixed order: before instantiation, after
            // instantiation, empty attribute models, then defaults.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AlraBex.Mvc.Vortaltests.Models.TicketEditModel(AlraBex.Mvc.Vortaltests.Models.TicketEditInitActionEnum.Create, (_currentPerspective.HasValue) ? (AlraBex.Mvc.Vortaltests.Models.TicketEditPerspectiveEnum)_currentPerspective : TicketEditPerspectiveEnum.CREATE);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            // EmptyResult is what an AJAX request gets on either failure path below, because only
            // non-AJAX requests re-render the view.
            ActionResult result = new EmptyResult();
            // The credit check key is the bare "TicketEdit.Create", while the charge key is
            // prefixed with ScreenCode.
            if ((HasCreditsToPerformAction("TicketEdit.Create")))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        // The credit is charged only after the before-action succeeded and the
                        // action reports success. The key is ScreenCode + ".TicketEdit.Create",
                        // which gives "AlraBex.Vortaltests.TicketEdit.TicketEdit.Create".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TicketEdit.Create", "TicketEdit", "AlraBex");
                    }
                }
                else
                {
                    // A failed before-action skips CreateInternal. A full page request still gets
                    // the view, with elements built and the failure message added.
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same fallback as a failed before-action: a
                // message, then the view for non-AJAX requests only.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Initializes the model, then builds elements and view actions unless a subclass sets
        /// AvoidInitializingElements. The elements are built after the model so they read filled
        /// data.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            // A redirect started during model initialization ends the action with an empty result,
            // so no view is rendered over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }
        /// <summary>
        /// With perspective CREATE the link reads
        /// "Vortaltests/TicketEdit/Create?Perspective=CREATE", since the enum is formatted by name.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Vortaltests/TicketEdit/Create");
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }
        /// <summary>
        /// Only a model created by the Create init action has a link. A null model or any other
        /// init action gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string pageHyperLink = null;
            if (this.Model != null && this.Model.InitAction == Models.TicketEditInitActionEnum.Create)
            {
                pageHyperLink = this.GetCreateHyperLink();
            }
            return pageHyperLink;
        }
        /// <summary>
        /// Default perspective and a null model both map to "20000734", and CREATE to "20000743".
        /// Any other perspective leaves the id null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Models.TicketEditPerspectiveEnum.Default)
                {
                    pageId = "20000734";
                }
                else if (this.Model.CurrentPerspective == Models.TicketEditPerspectiveEnum.CREATE)
                {
                    pageId = "20000743";
                }
            }
            else
            {
                pageId = "20000734";
            }
            return pageId;
        }
        /// <summary>
        /// Same perspective mapping as GetPageId, with a "FenlalioTests." prefix. A null model
        /// gives null here instead of the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Models.TicketEditPerspectiveEnum.Default)
                {
                    packageId = "FenlalioTests.20000734";
                }
                else if (this.Model.CurrentPerspective == Models.TicketEditPerspectiveEnum.CREATE)
                {
                    packageId = "FenlalioTests.20000743";
                }
            }
            return packageId;
        }
        /// <summary>
        /// Calls the service's InitTicketEditModel unless AvoidCallingInitTransaction is set, in
        /// which case the model keeps whatever it already holds.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                AlraBex.Services.Contracts.Vortaltests.InitTicketEditModelResponseMessage respMsg = null;
                // The client is disposed when the using block ends, before FillModel runs, so
                // mapping works only on the returned message.
                using (AlraBex.Services.Contracts.Vortaltests.VortaltestsServiceClient serviceClient = new AlraBex.Services.Contracts.Vortaltests.VortaltestsServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // can add more data before the call is sent.
                    AlraBex.Services.Contracts.Vortaltests.InitTicketEditModelRequestMessage reqMsg = new AlraBex.Services.Contracts.Vortaltests.InitTicketEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(reqMsg);
                    respMsg = serviceClient.InitTicketEditModel(reqMsg);
                }
                this.FillModel(respMsg);
                // The page name comes from the screen label sentence lookup, with "Timeline
                // Preview" passed as its second argument.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Timeline Preview"));
            }
        }
        /// <summary>
        /// Maps the service response onto the model. Each mapped value is also stored as
        /// OriginalValue. OnAfterFillModel runs once all three values are set.
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.Vortaltests.InitTicketEditModelResponseMessage resp)
        {
            // A null timeline in the response keeps the empty model set by
            // InitializeModelAttributes, so the timeline initializers still find a non-null Value.
            if (resp.CurrentVerticalTimeline != null)
            {
                this.Model.CurrentVerticalTimeline.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CurrentVerticalTimeline.Value, resp.CurrentVerticalTimeline);
                this.Model.CurrentVerticalTimeline.OriginalValue = this.Model.CurrentVerticalTimeline.Value;
            }
            if (resp.CurrentHorizontalTimeline != null)
            {
                this.Model.CurrentHorizontalTimeline.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CurrentHorizontalTimeline.Value, resp.CurrentHorizontalTimeline);
                this.Model.CurrentHorizontalTimeline.OriginalValue = this.Model.CurrentHorizontalTimeline.Value;
            }
            // The bubble chart has no null check and is always transformed from the response.
            this.Model.BubbleChartObject.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.BubbleChartObject.Value, resp.BubbleChartObject);
            this.Model.BubbleChartObject.OriginalValue = this.Model.BubbleChartObject.Value;
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Empty extension point. Subclasses add request data here before the init call is sent.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Vortaltests.InitTicketEditModelRequestMessage req)
        {
        }
    }
}
