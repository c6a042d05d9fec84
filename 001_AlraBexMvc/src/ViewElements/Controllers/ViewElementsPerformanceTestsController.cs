/*
 * Serves partial refreshes for a view-elements test page. Each refresh action re-runs the matching
 * Initialize method to rebuild one element from the current Model, renders it through an HTML text
 * writer, and returns an empty result.
 */
using System.Threading;
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class ViewElementsPerformanceTestsController : ViewElementsPerformanceTestsControllerGenerated
    {
        public override void InitializeBatteryWidgetElementDivElement()
        {
            base.InitializeBatteryWidgetElementDivElement();
            
            // A new collection replaces any children the base initializer attached, so the div
            // holds only the widget added below.
            _divBatteryWidgetElementDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // -- Battery <MVCViewBatteryWidget> -- //
            var batteryWidgetTest = new MVCViewBatteryWidget(null)
            {
                Id = "BatteryWidgetTest",
                Controller = this
            };
            // Both values are copied from Model each time this runs, so every battery refresh
            // shows the model's current numbers.
            batteryWidgetTest.TotalValue = Model.TotalValue;
            batteryWidgetTest.CurrentValue = Model.CurrentValue;

            _divBatteryWidgetElementDiv.ChildElements.Add(batteryWidgetTest);
        }

        protected override ActionResult RefreshTextAreaInternal()
        {
            InitializeTextAreaElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                _txaTextArea.Render(writer);
            }
            // The markup leaves through the writer, and EmptyResult adds nothing more to the
            // response.
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshTextAreaCustom()
        {
            // Holds the request thread for 6000 ms before the normal text-area refresh runs.
            Thread.Sleep(6000);

            return this.RefreshTextAreaInternal();
        }

        protected override ActionResult RefreshBatteryWidgetInternal()
        {
            InitializeBatteryWidgetElementDivElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                _divBatteryWidgetElementDiv.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
