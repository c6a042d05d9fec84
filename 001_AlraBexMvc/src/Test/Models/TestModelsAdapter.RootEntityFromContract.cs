/*
 * Copies a root-entity service data contract onto its MVC tree model, and merges a list of such
 * contracts into a node collection. The single-entity overload creates the model when none is
 * given, copies each field into its node's Value and records the same value as OriginalValue, and
 * calls other Transform overloads for compositions and child entities. The list overload matches
 * incoming contracts to existing nodes by InternalUID, updating matched models in place and
 * appending new nodes for the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;


namespace AlraBex.Mvc.Test.Models
{
public static partial class TestModelsAdapter
{
    /// <summary>
    /// When dc is null the model is returned as passed, possibly null; otherwise the given model,
    /// or a new one, is filled and returned.
    /// </summary>
    public static RootEntityModel Transform(RootEntityModel model, AlraBex.Services.Contracts.Test.RootEntityDataContract dc)
    {

        if(dc != null)
        {
            if(model == null)
                model = new RootEntityModel();

            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

            model.SimpleAggregationId.Value = dc.SimpleAggregationId;
            model.SimpleAggregationId.OriginalValue = model.SimpleAggregationId.Value;

            // The nullable id is copied only when it has a value, so a null in the contract keeps
            // what a reused model already held, e.g. an id of 5 stays 5.
            if(dc.SimpleNullableAggregationId.HasValue)
            {
                model.SimpleNullableAggregationId.Value = dc.SimpleNullableAggregationId;
                model.SimpleNullableAggregationId.OriginalValue = model.SimpleNullableAggregationId.Value;
            } 

            // A null list leaves the model's existing list node untouched; a non-null list is
            // converted, stored as both Value and OriginalValue, and then MarkAsSaved is called on
            // the node.
            if(dc.ListAggregationIds != null)
            {
                model.ListAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ListAggregationIds);
                model.ListAggregationIds.OriginalValue = model.ListAggregationIds.Value;
                model.ListAggregationIds.MarkAsSaved();
            }
            if(dc.ListNullableAggregationIds != null)
            {
                model.ListNullableAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ListNullableAggregationIds);
                model.ListNullableAggregationIds.OriginalValue = model.ListNullableAggregationIds.Value;
                model.ListNullableAggregationIds.MarkAsSaved();
            }
            if(dc.SimpleComposition != null)
            {
                model.SimpleComposition.Value = Transform(model.SimpleComposition.Value, dc.SimpleComposition);
                model.SimpleComposition.OriginalValue = model.SimpleComposition.Value;
            } 
            if(dc.SimpleNullableComposition != null)
            {
                model.SimpleNullableComposition.Value = Transform(model.SimpleNullableComposition.Value, dc.SimpleNullableComposition);
                model.SimpleNullableComposition.OriginalValue = model.SimpleNullableComposition.Value;
            } 
            if(dc.ListComposition != null)
            {
                model.ListComposition.Value = Transform(model.ListComposition.Value, dc.ListComposition);
                model.ListComposition.OriginalValue = model.ListComposition.Value;
            }
            if(dc.ListNullableComposition != null)
            {
                model.ListNullableComposition.Value = Transform(model.ListNullableComposition.Value, dc.ListNullableComposition);
                model.ListNullableComposition.OriginalValue = model.ListNullableComposition.Value;
            }

            if(dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            if(dc.ChildEntity != null)
            {
                model.ChildEntity.Value = Transform(model.ChildEntity.Value, dc.ChildEntity);
                model.ChildEntity.OriginalValue = model.ChildEntity.Value;
            }
            // An empty child list is handled like null, so existing child nodes are kept rather
            // than cleared.
            if(dc.ChildEntities != null && dc.ChildEntities.Count > 0)
            {
                model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
                model.ChildEntities.OriginalValue = model.ChildEntities.Value;
            } 
            // Audit fields are filled last, after every node value has been set.
            ModelAdapterHelper.FillModelAudit(model, dc);

        }
        return model;
    }
    public static NodeBase<RootEntityModelValueNode> Transform(NodeBase<RootEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityDataContract> dcs)
    {
        // A null or empty dcs returns list as passed, possibly null; nodes whose InternalUID is
        // absent from dcs are never removed.
        if(dcs != null && dcs.Count>0)
        {
            if(list == null)
                list = new NodeBase<RootEntityModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Keyed by InternalUID so incoming contracts can be matched to existing models;
            // ToDictionary throws if two existing nodes share an InternalUID.
            var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                // With existing UIDs {A} and incoming A, B, B: A is updated in place, the first B
                // gets a new node and a dictionary entry, and the second B then updates that model
                // instead of adding a duplicate node.
                if (!existingModels.ContainsKey(dc.InternalUID))
                {
                    var model = Transform((RootEntityModel)null, dc);
                    list.AddChildNode(new RootEntityModelValueNode(model));
                    existingModels.Add(dc.InternalUID, model);
                }
                else
                {
                    // The return value is not needed because a non-null model is filled in place.
                    Transform(existingModels[dc.InternalUID], dc);
                }
            }
        }

        return list;
    }
}

}
