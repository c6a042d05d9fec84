/*
 * Fills the ticket-edit page model with fixed sample data for two timeline widgets and a bubble
 * chart, by overriding three initialization hooks of the generated base controller. The vertical
 * and horizontal hooks build their data first and then call the base hook, so the base sees lists
 * that are already filled. The bubble chart hook calls the base first and fills its items
 * afterwards. Each builder replaces its target list with a newly constructed root node before
 * appending, so running a hook again rebuilds the list instead of carrying items over. All three
 * builders write into the shared Model, which must already hold the timeline and chart objects
 * before any hook runs.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlraBex.Mvc.Vortaltests.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlraBex.Mvc.Vortaltests.Controllers
{
    /// <summary>
    /// Adds no fields or state of its own; every value it produces is written into the Model
    /// exposed by TicketEditControllerGenerated, and the base class decides when the hooks below
    /// are called.
    /// </summary>
    public class TicketEditController : TicketEditControllerGenerated
    {
        /// <summary>
        /// Builds the items first so that the base initialization runs against a populated vertical
        /// timeline; swapping the two calls would let the base see whatever list was there before.
        /// </summary>
        public override void InitializeVerticalTimelineElement()
        {
            GenerateVerticalTimelineItems();
            base.InitializeVerticalTimelineElement();
        }

        /// <summary>
        /// Same order as the vertical hook: the horizontal items exist before the base
        /// initialization runs.
        /// </summary>
        public override void InitializeHorizontalTimelineElement()
        {
            GenerateHorizontalTimelineItems();
            base.InitializeHorizontalTimelineElement();
        }

        /// <summary>
        /// Public, unlike the horizontal builder, so it can also be called outside the hook; each
        /// call starts from a newly constructed root, so items from earlier calls are not carried
        /// over.
        /// </summary>
        public void GenerateVerticalTimelineItems()
        {
            // The fresh root replaces any existing list, which keeps repeated calls from stacking
            // items; this line, and every later one, throws NullReferenceException if Model or
            // CurrentVerticalTimeline.Value is null.
            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value = new NodeBase<VerticalTimelineItemModelValueNode>();

            // The start and end bounds are hard-coded constants, not derived from the items added
            // below.
            Model.CurrentVerticalTimeline.Value.StartDate.Value = new DateTime(2013, 12, 19);
            Model.CurrentVerticalTimeline.Value.EndDate.Value = new DateTime(2014, 1, 19);
            // Both phase flags are forced off, so the timeline is presented as a single phase with
            // no link to a neighbouring one.
            Model.CurrentVerticalTimeline.Value.HasPreviousPhase.Value = false;
            Model.CurrentVerticalTimeline.Value.HasNextPhase.Value = false;
            // Caption strings are fixed Portuguese literals rather than resource lookups, so
            // changing the language means editing them here.
            Model.CurrentVerticalTimeline.Value.StartText.Value = "Início";
            Model.CurrentVerticalTimeline.Value.EndText.Value = "Fim";

            // Each item is a value node wrapping a model; the node is what goes into the tree, and
            // the model carries the displayed fields.
            var timelineItem = new VerticalTimelineItemModelValueNode();

            // Value is given a new model before any field is written, so the writes go to this
            // fresh model instead of depending on what the node constructor leaves in Value.
            timelineItem.Value = new VerticalTimelineItemModel();
            timelineItem.Value.Date1.Value = new DateTime(2013, 12, 25, 8, 30, 0);
            timelineItem.Value.Position.Value = VerticalTimelinePositionDataContract.Left;
            timelineItem.Value.Type.Value = VerticalTimelineTypeDataContract.Default;
            timelineItem.Value.TextValue.Value = "Publicação";
            timelineItem.Value.HasCheck.Value = true;

            // AddChildNode is called once per block, in source order, so the order of these blocks
            // is the order in which children are appended.
            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value.AddChildNode(timelineItem);
            
            // Rebinding the local variable does not touch the node just added; the list keeps its
            // reference and this block builds a separate node.
            timelineItem = new VerticalTimelineItemModelValueNode();
            timelineItem.Value = new VerticalTimelineItemModel();
            // MultipleDays items use both Date1 and Date2 as the start and end of a span, whereas
            // Default items such as the first set only Date1, with a time of day.
            timelineItem.Value.Date1.Value = new DateTime(2013, 12, 25);
            timelineItem.Value.Date2.Value = new DateTime(2013, 12, 28);
            // Positions alternate Left, Right, Left, Right, Left across the five items.
            timelineItem.Value.Position.Value = VerticalTimelinePositionDataContract.Right;
            timelineItem.Value.Type.Value = VerticalTimelineTypeDataContract.MultipleDays;
            timelineItem.Value.TextValue.Value = "Fase de Pedido de Esclarecimentos";
            timelineItem.Value.HasCheck.Value = true;

            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value.AddChildNode(timelineItem);
            
            timelineItem = new VerticalTimelineItemModelValueNode();
            timelineItem.Value = new VerticalTimelineItemModel();
            timelineItem.Value.Date1.Value = new DateTime(2014, 1, 1, 8, 30, 0);
            timelineItem.Value.Position.Value = VerticalTimelinePositionDataContract.Left;
            timelineItem.Value.Type.Value = VerticalTimelineTypeDataContract.Default;
            timelineItem.Value.TextValue.Value = "Esclarecimentos";
            // This is the only one of the five vertical items whose check flag is false.
            timelineItem.Value.HasCheck.Value = false;

            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new VerticalTimelineItemModelValueNode();
            timelineItem.Value = new VerticalTimelineItemModel();
            timelineItem.Value.Date1.Value = new DateTime(2014, 1, 23);
            timelineItem.Value.Date2.Value = new DateTime(2014, 1, 24);
            timelineItem.Value.Position.Value = VerticalTimelinePositionDataContract.Right;
            timelineItem.Value.Type.Value = VerticalTimelineTypeDataContract.MultipleDays;
            timelineItem.Value.TextValue.Value = "Fase de Submissão de Propostas";
            timelineItem.Value.HasCheck.Value = true;

            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new VerticalTimelineItemModelValueNode();
            timelineItem.Value = new VerticalTimelineItemModel();
            // The last item is a Default point again, so it carries a single Date1 with a time of
            // day and no Date2.
            timelineItem.Value.Date1.Value = new DateTime(2014, 1, 31, 8, 30, 0);
            timelineItem.Value.Position.Value = VerticalTimelinePositionDataContract.Left;
            timelineItem.Value.Type.Value = VerticalTimelineTypeDataContract.Default;
            timelineItem.Value.TextValue.Value = "Data Limite Recepção de Propostas";
            timelineItem.Value.HasCheck.Value = true;

            // After this append, five children have been added, in the order Default,
            // MultipleDays, Default, MultipleDays, Default.
            Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList.Value.AddChildNode(timelineItem);

        }

        /// <summary>
        /// Private, so it runs only through InitializeHorizontalTimelineElement; like the vertical
        /// builder it starts from a newly constructed root on each call.
        /// </summary>
        private void GenerateHorizontalTimelineItems()
        {
            // Replacing the list before the header fields are set means no item from an earlier
            // run survives; a null Model or CurrentHorizontalTimeline.Value makes this throw
            // NullReferenceException.
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value = new NodeBase<HorizontalTimelineItemModelValueNode>();
            Model.CurrentHorizontalTimeline.Value.StartDate.Value = new DateTime(2013, 12, 19);
            Model.CurrentHorizontalTimeline.Value.EndDate.Value = new DateTime(2014, 1, 19);
            // Unlike the vertical timeline, this one carries current and previous phase captions
            // and a header, instead of start and end captions and phase flags.
            Model.CurrentHorizontalTimeline.Value.CurrentPhaseText.Value = "Fase de Planeamento";
            Model.CurrentHorizontalTimeline.Value.PreviousPhaseText.Value = "Fase de Candidatura";
            Model.CurrentHorizontalTimeline.Value.HeaderText.Value = "timeline";

            // Horizontal items carry only a single Date and a text, with no position, type or
            // check flag, so each block sets just those two fields.
            var timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 1);
            timelineItem.Value.TextValue.Value = "Zona Horaria ";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);
            

            // The dates advance by one day per block through the first thirteen items and are
            // written in ascending order, which is also the order of the AddChildNode calls.
            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 2);
            timelineItem.Value.TextValue.Value = "Publicación del aviso de convocatoria pública.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 3);
            timelineItem.Value.TextValue.Value = "Publicación del Aviso (artículo 30 de la Ley 80 de 1993).";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 4);
            timelineItem.Value.TextValue.Value = "Publicación Estudios y Documentos Previos.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 5);
            timelineItem.Value.TextValue.Value = "Publicación del Proyecto de Pliego de Condiciones.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 6);
            timelineItem.Value.TextValue.Value = "Plazo para presentar observaciones al proyecto de Pliego de Condiciones.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 7);
            timelineItem.Value.TextValue.Value = "Plazo para manifestación de interés de limitar la convocatoria a Mypes y/o Mipymes";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 8);
            timelineItem.Value.TextValue.Value = "Respuesta a observaciones y sugerencias al Proyecto de Pliego de Condiciones.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 9);
            timelineItem.Value.TextValue.Value = "Expedición y publicación acto administrativo de apertura del proceso de selección.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 10);
            timelineItem.Value.TextValue.Value = "Publicación del Pliego de Condiciones definitivo.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 11);
            timelineItem.Value.TextValue.Value = "Audiencia de asignación de Riesgos.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 12);
            timelineItem.Value.TextValue.Value = "Presentación de Observaciones al Pliego de Condiciones.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 13);
            timelineItem.Value.TextValue.Value = "Plazo máximo para expedir adendas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            // Here the sequence jumps forward past a gap of several days before continuing one day
            // at a time.
            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 24);
            timelineItem.Value.TextValue.Value = "Respuesta a las observaciones al Pliego de Condiciones.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 25);
            timelineItem.Value.TextValue.Value = "Presentación de Ofertas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 26);
            timelineItem.Value.TextValue.Value = "Apertura de Ofertas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 27);
            timelineItem.Value.TextValue.Value = "Informe de presentación de Ofertas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 28);
            timelineItem.Value.TextValue.Value = "Publicación del informe de evaluación de las Ofertas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 29);
            timelineItem.Value.TextValue.Value = "Presentación de observaciones al informe de evaluación de las Ofertas.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 30);
            timelineItem.Value.TextValue.Value = "Audiencia de Adjudicación";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 1, 31);
            timelineItem.Value.TextValue.Value = "Publicación Acto Administrativo de adjudicación o de Declaratoria de Desierto.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            // The last three items fall in the following month, again on consecutive days.
            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 2, 25);
            timelineItem.Value.TextValue.Value = "Firma del Contrato.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 2, 26);
            timelineItem.Value.TextValue.Value = "Entrega de la garantía única de cumplimiento.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);

            // This is the twenty-fourth and final child appended to the horizontal list.
            timelineItem = new HorizontalTimelineItemModelValueNode();
            timelineItem.Value = new HorizontalTimelineItemModel();
            timelineItem.Value.Date.Value = new DateTime(2014, 2, 27);
            timelineItem.Value.TextValue.Value = "Aprobación de la garantía única de cumplimiento.";
            Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList.Value.AddChildNode(timelineItem);
        }

        /// <summary>
        /// The order is reversed relative to the timeline hooks: the base runs first and the items
        /// are filled afterwards, so any Items list the base assigns is replaced by the one built
        /// below.
        /// </summary>
        public override void InitializeBubbleChartTesteElement()
        {
            base.InitializeBubbleChartTesteElement();
            // Because this call comes last, the model leaves this hook holding the three bubble
            // items appended below, whatever the base had put there.
            CarregaBubbleChart();
        }

        /// <summary>
        /// Builds three bubble items; the variable name timelineItem is reused from the timeline
        /// builders even though it holds bubble nodes here.
        /// </summary>
        public void CarregaBubbleChart()
        {
            // A new root means repeated calls replace rather than extend the list; a null Model or
            // BubbleChartObject.Value would make this throw NullReferenceException.
            Model.BubbleChartObject.Value.Items.Value = new NodeBase<BubbleChartItemModelValueNode>();

            // Each bubble item pairs a CSS class name, an integer value, a label and a position
            // enum; the class string and the position are set independently, one as a string and
            // one as an enum.
            var timelineItem = new BubbleChartItemModelValueNode();
            timelineItem.Value = new BubbleChartItemModel();
            timelineItem.Value.CssClass.Value = "TopRight";
            timelineItem.Value.ItemValue.Value = 37;
            timelineItem.Value.Text.Value = "Interested";
            timelineItem.Value.Position.Value = BubblePositionDataContract.Right;
            Model.BubbleChartObject.Value.Items.Value.AddChildNode(timelineItem);

            // The first variable is rebound for the second item; the first node stays in the list.
            timelineItem = new BubbleChartItemModelValueNode();
            timelineItem.Value = new BubbleChartItemModel();
            timelineItem.Value.CssClass.Value = "TopLeft";
            timelineItem.Value.ItemValue.Value = 1;
            timelineItem.Value.Text.Value = "Invited";
            timelineItem.Value.Position.Value = BubblePositionDataContract.Left;
            Model.BubbleChartObject.Value.Items.Value.AddChildNode(timelineItem);

            // The third item uses a separate variable, timelineItem2, but is built and appended
            // the same way as the other two.
            var timelineItem2 = new BubbleChartItemModelValueNode();
            timelineItem2.Value = new BubbleChartItemModel();
            timelineItem2.Value.CssClass.Value = "BottomLeft";
            timelineItem2.Value.ItemValue.Value = 12;
            timelineItem2.Value.Text.Value = "Competitors";
            timelineItem2.Value.Position.Value = BubblePositionDataContract.Center;
            // Three children have now been appended in the order Right, Left, Center, holding the
            // values 37, 1 and 12.
            Model.BubbleChartObject.Value.Items.Value.AddChildNode(timelineItem2);
        }
    }
}
