// Stand-in for the framework's chart and timeline models (Fenlalio.CommonLibrary.MvcBase.Common.Models): a
// vertical and a horizontal timeline with their items, and a bubble chart with its bubbles.
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class VerticalTimelineModel : MVCModelBase
    {
        public VerticalTimelineModel()
        {
            AddChildNode(StartDate = new DateTimeValueNode());
            AddChildNode(EndDate = new DateTimeValueNode());
            AddChildNode(HasPreviousPhase = new BooleanValueNode());
            AddChildNode(HasNextPhase = new BooleanValueNode());
            AddChildNode(StartText = new StringValueNode());
            AddChildNode(EndText = new StringValueNode());
            AddChildNode(VerticalTimelineItemList = new VerticalTimelineItemModelValueNodeCollectionValueNode());
        }

        public DateTimeValueNode StartDate { get; private set; }
        public DateTimeValueNode EndDate { get; private set; }
        public BooleanValueNode HasPreviousPhase { get; private set; }
        public BooleanValueNode HasNextPhase { get; private set; }
        public StringValueNode StartText { get; private set; }
        public StringValueNode EndText { get; private set; }
        public VerticalTimelineItemModelValueNodeCollectionValueNode VerticalTimelineItemList { get; private set; }
    }

    [Serializable]
    public class VerticalTimelineItemModel : MVCModelBase
    {
        public VerticalTimelineItemModel()
        {
            AddChildNode(Position = new VerticalTimelinePositionValueNode());
            AddChildNode(Type = new VerticalTimelineTypeValueNode());
            AddChildNode(Date1 = new DateTimeValueNode());
            AddChildNode(Date2 = new DateTimeValueNode());
            AddChildNode(TextValue = new StringValueNode());
            AddChildNode(HasCheck = new BooleanValueNode());
        }

        public VerticalTimelinePositionValueNode Position { get; private set; }
        public VerticalTimelineTypeValueNode Type { get; private set; }
        public DateTimeValueNode Date1 { get; private set; }
        public DateTimeValueNode Date2 { get; private set; }
        public StringValueNode TextValue { get; private set; }
        public BooleanValueNode HasCheck { get; private set; }
    }

    [Serializable]
    public class HorizontalTimelineModel : MVCModelBase
    {
        public HorizontalTimelineModel()
        {
            AddChildNode(StartDate = new DateTimeValueNode());
            AddChildNode(EndDate = new DateTimeValueNode());
            AddChildNode(HeaderText = new StringValueNode());
            AddChildNode(PreviousPhaseText = new StringValueNode());
            AddChildNode(CurrentPhaseText = new StringValueNode());
            AddChildNode(NextPhaseText = new StringValueNode());
            AddChildNode(HorizontalTimelineItemList = new HorizontalTimelineItemModelValueNodeCollectionValueNode());
        }

        public DateTimeValueNode StartDate { get; private set; }
        public DateTimeValueNode EndDate { get; private set; }
        public StringValueNode HeaderText { get; private set; }
        public StringValueNode PreviousPhaseText { get; private set; }
        public StringValueNode CurrentPhaseText { get; private set; }
        public StringValueNode NextPhaseText { get; private set; }
        public HorizontalTimelineItemModelValueNodeCollectionValueNode HorizontalTimelineItemList { get; private set; }
    }

    [Serializable]
    public class HorizontalTimelineItemModel : MVCModelBase
    {
        public HorizontalTimelineItemModel()
        {
            AddChildNode(Date = new DateTimeValueNode());
            AddChildNode(TextValue = new StringValueNode());
            AddChildNode(HasCheck = new BooleanValueNode());
        }

        public DateTimeValueNode Date { get; private set; }
        public StringValueNode TextValue { get; private set; }
        public BooleanValueNode HasCheck { get; private set; }
    }

    [Serializable]
    public class BubbleChartModel : MVCModelBase
    {
        public BubbleChartModel()
        {
            AddChildNode(Items = new BubbleChartItemModelValueNodeCollectionValueNode());
        }

        public BubbleChartItemModelValueNodeCollectionValueNode Items { get; private set; }
    }

    [Serializable]
    public class BubbleChartItemModel : MVCModelBase
    {
        public BubbleChartItemModel()
        {
            AddChildNode(Text = new StringValueNode());
            AddChildNode(CssClass = new StringValueNode());
            AddChildNode(ItemValue = new Int32ValueNode());
            AddChildNode(Position = new BubblePositionValueNode());
            AddChildNode(IsPrivateProcedure = new BooleanValueNode());
        }

        public StringValueNode Text { get; private set; }
        public StringValueNode CssClass { get; private set; }
        public Int32ValueNode ItemValue { get; private set; }
        public BubblePositionValueNode Position { get; private set; }
        public BooleanValueNode IsPrivateProcedure { get; private set; }
    }

    [Serializable]
    public class VerticalTimelinePositionValueNode : EnumValueNodeBase<VerticalTimelinePositionDataContract> { }

    [Serializable]
    public class VerticalTimelineTypeValueNode : EnumValueNodeBase<VerticalTimelineTypeDataContract> { }

    [Serializable]
    public class BubblePositionValueNode : EnumValueNodeBase<BubblePositionDataContract> { }

    [Serializable]
    public class VerticalTimelineModelValueNode : MVCModelValueNodeBase<VerticalTimelineModel>
    {
        public VerticalTimelineModelValueNode() { }
        public VerticalTimelineModelValueNode(VerticalTimelineModel value) : base(value) { }
    }

    [Serializable]
    public class VerticalTimelineItemModelValueNode : MVCModelValueNodeBase<VerticalTimelineItemModel>
    {
        public VerticalTimelineItemModelValueNode() { }
        public VerticalTimelineItemModelValueNode(VerticalTimelineItemModel value) : base(value) { }
    }

    [Serializable]
    public class VerticalTimelineItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<VerticalTimelineItemModelValueNode, VerticalTimelineItemModel> { }

    [Serializable]
    public class HorizontalTimelineModelValueNode : MVCModelValueNodeBase<HorizontalTimelineModel>
    {
        public HorizontalTimelineModelValueNode() { }
        public HorizontalTimelineModelValueNode(HorizontalTimelineModel value) : base(value) { }
    }

    [Serializable]
    public class HorizontalTimelineItemModelValueNode : MVCModelValueNodeBase<HorizontalTimelineItemModel>
    {
        public HorizontalTimelineItemModelValueNode() { }
        public HorizontalTimelineItemModelValueNode(HorizontalTimelineItemModel value) : base(value) { }
    }

    [Serializable]
    public class HorizontalTimelineItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel> { }

    [Serializable]
    public class BubbleChartModelValueNode : MVCModelValueNodeBase<BubbleChartModel>
    {
        public BubbleChartModelValueNode() { }
        public BubbleChartModelValueNode(BubbleChartModel value) : base(value) { }
    }

    [Serializable]
    public class BubbleChartItemModelValueNode : MVCModelValueNodeBase<BubbleChartItemModel>
    {
        public BubbleChartItemModelValueNode() { }
        public BubbleChartItemModelValueNode(BubbleChartItemModel value) : base(value) { }
    }

    [Serializable]
    public class BubbleChartItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BubbleChartItemModelValueNode, BubbleChartItemModel> { }
}
