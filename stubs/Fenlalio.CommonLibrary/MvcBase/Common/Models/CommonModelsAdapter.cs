// Stand-in for the framework's common models adapter (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter):
// fills the common models from the data contracts a service returns.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static class CommonModelsAdapter
    {
        /// <summary>A new list of one node per pair (the list given when there are no pairs).</summary>
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> list, CustomListDataContract<KeyValuePairDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            NodeBase<KeyValuePairModelValueNode> result = new NodeBase<KeyValuePairModelValueNode>();
            foreach (KeyValuePairDataContract dc in dcs.Items)
            {
                KeyValuePairModel model = new KeyValuePairModel();
                model.Key.Value = model.Key.OriginalValue = dc.Key;
                model.Value.Value = model.Value.OriginalValue = dc.Value;
                result.AddChildNode(new KeyValuePairModelValueNode(model) { OriginalValue = model });
            }
            result.HasMoreChildNodes = dcs.HasMoreEntities;
            return result;
        }

        /// <summary>A new list of one node per folder (the list given when there are no folders).</summary>
        public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, CustomListDataContract<FolderDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            NodeBase<FolderModelValueNode> result = new NodeBase<FolderModelValueNode>();
            foreach (FolderDataContract dc in dcs.Items)
            {
                FolderModel model = Transform(null, dc);
                result.AddChildNode(new FolderModelValueNode(model) { OriginalValue = model });
            }
            result.HasMoreChildNodes = dcs.HasMoreEntities;
            return result;
        }

        public static FolderModel Transform(FolderModel model, FolderDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            model = model ?? new FolderModel();
            model.FolderCode.Value = model.FolderCode.OriginalValue = dc.FolderCode;
            model.Name.Value = model.Name.OriginalValue = dc.Name;
            model.Label.Value = model.Label.OriginalValue = dc.Label;
            model.SentenceCode.Value = model.SentenceCode.OriginalValue = dc.SentenceCode;
            model.FolderType.Value = model.FolderType.OriginalValue = dc.FolderType;
            model.Query.Value.QuerySQL.Value = model.Query.Value.QuerySQL.OriginalValue = dc.QuerySQL;
            CustomList<QueryResultColumnDataContract> columns = new CustomList<QueryResultColumnDataContract>((dc.ResultColumns ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select((name, i) => new QueryResultColumnDataContract { Name = name.Trim(), Position = i }));
            model.Query.Value.ResultColumns.Value = QuerybuilderModelsAdapter.Transform(null, new CustomListDataContract<QueryResultColumnDataContract> { Items = columns });
            return model;
        }

        /// <summary>The timeline's data contract carries no field: the model is kept (a new one when there is none).</summary>
        public static VerticalTimelineModel Transform(VerticalTimelineModel model, VerticalTimelineDataContract dc)
        {
            return dc == null ? model : model ?? new VerticalTimelineModel();
        }

        public static HorizontalTimelineModel Transform(HorizontalTimelineModel model, HorizontalTimelineDataContract dc)
        {
            return dc == null ? model : model ?? new HorizontalTimelineModel();
        }

        public static BubbleChartModel Transform(BubbleChartModel model, BubbleChartDataContract dc)
        {
            return dc == null ? model : model ?? new BubbleChartModel();
        }
    }
}
