/*
 * Copies create data contracts for the root entity into tree-style view models, either filling a
 * given model or building a new one. The single-item overload sets each wrapped field's Value and
 * then its OriginalValue to the same thing, so a freshly filled field starts with no difference
 * between the two. Nested compositions and child entities go through other Transform overloads of
 * this partial class. The list overload merges a batch of contracts into a node collection,
 * updating nodes whose InternalUID is already present and appending nodes for new ones.
 */
using AlraBex.Services.Contracts.Test;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {

        #region RootEntity

        

        /// <summary>
        /// A null contract returns the model argument untouched, which may itself be null; a null
        /// model with a non-null contract gets a new instance.
        /// </summary>
        public static RootEntityModel Transform(RootEntityModel model, RootEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RootEntityModel();
                // InternalUID is the key the list overload matches nodes on, so it is copied
                // unconditionally and without an OriginalValue.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SimpleAggregationId.Value = dc.SimpleAggregationId;
                model.SimpleAggregationId.OriginalValue = model.SimpleAggregationId.Value;
                // Null optional members are skipped rather than cleared, so when an existing model
                // is passed in, its earlier values survive for those fields.
                if (dc.SimpleNullableAggregationId != null)
                {
                    model.SimpleNullableAggregationId.Value = dc.SimpleNullableAggregationId;
                    model.SimpleNullableAggregationId.OriginalValue = model.SimpleNullableAggregationId.Value;
                }
                if (dc.ListAggregationIds != null)
                {
                    model.ListAggregationIds.Value = dc.ListAggregationIds.TransformToNodeCollectionBase();
                    model.ListAggregationIds.OriginalValue = model.ListAggregationIds.Value;
                    // Only the two id lists also get MarkAsSaved after their Value and
                    // OriginalValue are set.
                    model.ListAggregationIds.MarkAsSaved();
                }
                if (dc.ListNullableAggregationIds != null)
                {
                    model.ListNullableAggregationIds.Value = dc.ListNullableAggregationIds.TransformToNodeCollectionBase();
                    model.ListNullableAggregationIds.OriginalValue = model.ListNullableAggregationIds.Value;
                    model.ListNullableAggregationIds.MarkAsSaved();
                }
                if (dc.SimpleComposition != null)
                {
                    // Passing the current Value lets the nested overload fill the existing
                    // composition object instead of always building a fresh one.
                    model.SimpleComposition.Value = Transform(model.SimpleComposition.Value, dc.SimpleComposition);
                    model.SimpleComposition.OriginalValue = model.SimpleComposition.Value;
                }
                if (dc.SimpleNullableComposition != null)
                {
                    model.SimpleNullableComposition.Value = Transform(model.SimpleNullableComposition.Value, dc.SimpleNullableComposition);
                    model.SimpleNullableComposition.OriginalValue = model.SimpleNullableComposition.Value;
                }
                if (dc.ListComposition != null)
                {
                    model.ListComposition.Value = Transform(model.ListComposition.Value, dc.ListComposition);
                    model.ListComposition.OriginalValue = model.ListComposition.Value;
                }
                if (dc.ListNullableComposition != null)
                {
                    model.ListNullableComposition.Value = Transform(model.ListNullableComposition.Value, dc.ListNullableComposition);
                    model.ListNullableComposition.OriginalValue = model.ListNullableComposition.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.ChildEntity != null)
                {
                    model.ChildEntity.Value = Transform(model.ChildEntity.Value, dc.ChildEntity);
                    model.ChildEntity.OriginalValue = model.ChildEntity.Value;
                }
                // An empty child list is skipped as well, keeping whatever child nodes the model
                // already holds.
                if ((dc.ChildEntities != null) && (dc.ChildEntities.Count > 0))
                {
                    model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
                    model.ChildEntities.OriginalValue = model.ChildEntities.Value;
                }
            }
            return model;
        }

        public static NodeBase<RootEntityModelValueNode> Transform(NodeBase<RootEntityModelValueNode> list, CustomListDataContract<RootEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RootEntityModelValueNode>();
                // The paging flag is taken from the latest batch, overwriting any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUIDs, since ToDictionary throws on a
                // duplicate key.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var newValue = Transform(null, dc);
                        list.AddChildNode(new RootEntityModelValueNode(newValue));
                        // Registering the new model means a repeated id later in the same batch
                        // updates it: ids A, B, A yield two nodes, the second A's non-null fields
                        // overwriting the first.
                        existing.Add(dc.InternalUID, newValue);
                    }
                    else
                        Transform(existing[dc.InternalUID], dc);
            }
            return list;
        }

        #endregion RootEntity
    }
}
