/*
 * Binds a TicketEdit view page to its prepared view elements. During page init, the generated base
 * class reads five ViewData entries by key and casts each into a typed protected field.
 * TicketEditView derives from it unchanged, so it inherits this lookup as is.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Views.Generated
{
    public abstract class TicketEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlraBex.Mvc.Vortaltests.Models.TicketEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline _tmlVerticalTimeline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabelNote;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline _tmlHorizontalTimeline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChart _bchBubbleChartTeste;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllabelNoteBubbleChart;
    
        /// <summary>
        /// base.OnInit runs first, and only then are the fields filled; code that reads the fields
        /// afterwards relies on this order.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// This method is virtual, so a derived page can change how the fields are bound. Each
        /// explicit cast throws InvalidCastException when an entry holds another type, while a null
        /// entry leaves the field null.
        /// </summary>
        protected virtual void InitControls() {
            _tmlVerticalTimeline = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline)(ViewData["tmlVerticalTimeline"]);
            // The key is lbllabelNoteVertical, not the field's name, so the entry stored under
            // that key is what fills this field.
            _lblLabelNote = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lbllabelNoteVertical"]);
            _tmlHorizontalTimeline = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimeline)(ViewData["tmlHorizontalTimeline"]);
            _bchBubbleChartTeste = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBubbleChart)(ViewData["bchBubbleChartTeste"]);
            _lbllabelNoteBubbleChart = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lbllabelNoteBubbleChart"]);
        }
    }
}
namespace AlraBex.Mvc.Vortaltests.Views
{
    public class TicketEditView : Generated.TicketEditViewGenerated
    {
    }
}
