/*
 * Applies root-entity update data contracts onto MVC root-entity models, either a single model or
 * a tree node list of them. The single-entity Transform creates the model when none is given, then
 * copies each contract field into the matching property and sets that property's OriginalValue to
 * the value just written. Nested compositions and child entities are passed to the other Transform
 * overloads of this partial class, so the whole entity graph is updated in one call. The list
 * overload matches incoming contracts to existing models by InternalUID, updating matches in place
 * and appending new nodes for the rest.
 */
namespace AlraBex.Mvc.Test.Models
{
  using System.Linq;
  using Fenlalio.CommonLibrary.MvcLib.SOA;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.SOA;
  using AlraBex.Services.Contracts.Test;
  using AlraBex.Services.Contracts.Test.Generated;
	public static partial class TestModelsAdapter
	{
    /// <summary>
    /// If dc is null, nothing is copied and model is returned as given, which may be null.
    /// </summary>
    public static RootEntityModel Transform(RootEntityModel model, RootEntityUpdateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          model = new RootEntityModel();
        }

        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        // Each property gets its OriginalValue set to the value just written, so after the update
        // the two match.
        model.Id.OriginalValue = model.Id.Value;
          
        model.SimpleAggregationId.Value = dc.SimpleAggregationId;
        model.SimpleAggregationId.OriginalValue = model.SimpleAggregationId.Value;
        // A null here leaves the model's current value untouched rather than clearing it; the same
        // holds for every null-guarded field below.
        if (dc.SimpleNullableAggregationId != null)
        {
          model.SimpleNullableAggregationId.Value = dc.SimpleNullableAggregationId;
          model.SimpleNullableAggregationId.OriginalValue = model.SimpleNullableAggregationId.Value;
        }
        

        if (dc.ListAggregationIds != null)
        {
          model.ListAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ListAggregationIds);
          model.ListAggregationIds.OriginalValue = model.ListAggregationIds.Value;
          model.ListAggregationIds.MarkAsSaved();
        }
        

        if (dc.ListNullableAggregationIds != null)
        {
          model.ListNullableAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ListNullableAggregationIds);
          model.ListNullableAggregationIds.OriginalValue = model.ListNullableAggregationIds.Value;
          model.ListNullableAggregationIds.MarkAsSaved();
        }
        

        if (dc.SimpleComposition != null)
        {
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
        
        // An empty child list is skipped like a null one, so existing child nodes are kept.
        if (dc.ChildEntities != null && dc.ChildEntities.Count > 0)
        {
          model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
          model.ChildEntities.OriginalValue = model.ChildEntities.Value;
        }
        
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;
      }

      return model;
    }
    
    public static NodeBase<RootEntityModelValueNode> Transform(NodeBase<RootEntityModelValueNode> list, CustomListDataContract<RootEntityUpdateDataContract> dcs)
    {
      // For a null or empty contract list, list is returned unchanged, even if null.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<RootEntityModelValueNode>();
        }
        
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // ToDictionary throws if two existing nodes share an InternalUID. For contracts with UIDs
        // A, B, A and an empty list, A and B are added and the second A updates the first A's
        // model.
        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        RootEntityModel model;
        foreach (var dc in dcs.Items)
        {
          if (!dict.ContainsKey(dc.InternalUID))
          {
            model = Transform((RootEntityModel)null, dc);
            list.AddChildNode(new RootEntityModelValueNode(model));
            dict.Add(dc.InternalUID, model);
          }
          else
          {
            // The return value is not needed: a non-null model is updated in place and the same
            // instance is returned.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }
    
	}
}
