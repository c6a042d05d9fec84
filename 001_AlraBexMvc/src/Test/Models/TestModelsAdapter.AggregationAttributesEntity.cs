using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
using System.Linq;
 
namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Converts the model tree back into update contracts, one per child node, in child order.
		/// A null tree or one without children yields null, not an empty list, so callers must
		/// handle null.
		/// </summary>
		public static CustomListDataContract<AggregationAttributesEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationAttributesEntityModelValueNode> models)
		{
    		CustomListDataContract<AggregationAttributesEntityUpdateDataContract> dcs = null;
    		if (models != null && models.HasChildNodes)
    		{
    			dcs = new CustomListDataContract<AggregationAttributesEntityUpdateDataContract>();
    			dcs.Items = new CustomList<AggregationAttributesEntityUpdateDataContract>();
    			foreach(var item in models.ChildNodes)
    			{
    				// Each child is converted with the single-item TransformToUpdate overload
    				// defined elsewhere in this partial class.
    				dcs.Items.Add(TransformToUpdate(item.Value));
    			}
    		}
    		return dcs;
   		}
		
		/// <summary>
        /// Transforms the provided AggregationAttributesEntityDataContract Data Contract into a AggregationAttributesEntityModel instance.
        /// If the instance already already exists, fills it with the AggregationAttributesEntityDataContract Data Contract instance data.
        /// </summary>
        /// <param name="model">The model instance to be filled.</param>
        /// <param name="dc">The AggregationAttributesEntityDataContract Data Contract.</param>
        /// <returns>A AggregationAttributesEntityModel instance, with the values retrieved from the AggregationAttributesEntityDataContract provided instance.</returns>
        public static AggregationAttributesEntityModel Transform(AggregationAttributesEntityModel model, AggregationAttributesEntityDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new AggregationAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded marks the field as unchanged.
                // Later edits can then be detected as differences from what came from the service.
                model.Id.OriginalValue = model.Id.Value;
                model.AggregationId.Value = dc.AggregationId;
                model.AggregationId.OriginalValue = model.AggregationId.Value;
                // A null NullableAggregationId in the record leaves the model's current value and
                // original value as they were. On a reused model, an earlier value therefore
                // survives rather than being cleared.
                if(dc.NullableAggregationId != null)
                {
                    model.NullableAggregationId.Value = dc.NullableAggregationId;
                    model.NullableAggregationId.OriginalValue = model.NullableAggregationId.Value;
                }
                    // The list fields are only replaced when the record carries a list.
                    // MarkAsSaved records the freshly built node collection as the saved state, so
                    // only later additions or removals count as changes.
                    if(dc.AggregationListIds != null)
                {
                    model.AggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationListIds);
                    model.AggregationListIds.OriginalValue = model.AggregationListIds.Value;
                    model.AggregationListIds.MarkAsSaved();
                }
                if(dc.NullableAggregationListIds != null)
                {
                    model.NullableAggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.NullableAggregationListIds);
                    model.NullableAggregationListIds.OriginalValue = model.NullableAggregationListIds.Value;
                    model.NullableAggregationListIds.MarkAsSaved();
                }
                // Audit data is filled only from the full data contract. The create and update
                // overloads skip this step.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Transforms the provided list of AggregationAttributesEntityDataContract Data Contract instances into a node collection of AggregationAttributesEntityModel instances.
        /// If the list already already exists, adds more items to it with the AggregationAttributesEntityDataContract Data Contract instances data. 
        /// </summary>
        /// <param name="list">The item list to be filled.</param>
        /// <param name="dcs">The list of AggregationAttributesEntityDataContract Data Contract.</param>
        /// <returns>A node collection of AggregationAttributesEntityModel instances, with the values retrieved from the AggregationAttributesEntityDataContract Data Contract instances provided list.</returns>
        public static NodeBase<AggregationAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationAttributesEntityModelValueNode> list, CustomListDataContract<AggregationAttributesEntityDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, so a null list is returned as null.
            // A new list is only created when there is at least one record to add.
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AggregationAttributesEntityModelValueNode>();
                // The paging flag is taken from the latest batch, overwriting whatever an earlier
                // call set. It is not touched when the batch is null or empty.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
       			// Index the existing children by InternalUID so incoming records merge into the
       			// models already shown instead of being added twice. ToDictionary throws if two
       			// existing children share an InternalUID, so the list must never hold duplicate
       			// ids.
       			var itemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
       			AggregationAttributesEntityModel model;
                foreach(var dc in dcs.Items)
                {
                	// A record whose InternalUID is new becomes a new child node. A record that
                	// matches an existing child refills that model in place, so the node keeps its
                	// position and identity in the list.
                	if(!itemsDict.ContainsKey(dc.InternalUID)) 
                	{
                		model = Transform(null, dc);
                		list.AddChildNode(new AggregationAttributesEntityModelValueNode(model));
                		// Registering the new model here means a later record in the same batch
                		// with the same InternalUID updates this model instead of adding a second
                		// node. Without it, duplicates within one batch would each get their own
                		// node.
                		itemsDict.Add(dc.InternalUID, model);
                	}
                	else
                		Transform(itemsDict[dc.InternalUID], dc);
                }
            }
            return list;
   		}
   		
   		/// <summary>
        /// Transforms the provided AggregationAttributesEntityCreateDataContract Data Contract into a AggregationAttributesEntityModel instance.
        /// If the instance already already exists, fills it with the AggregationAttributesEntityCreateDataContract Data Contract instance data.
        /// </summary>
        /// <param name="model">The model instance to be filled.</param>
        /// <param name="dc">The AggregationAttributesEntityCreateDataContract Data Contract.</param>
        /// <returns>A AggregationAttributesEntityModel instance, with the values retrieved from the AggregationAttributesEntityCreateDataContract provided instance.</returns>
        public static AggregationAttributesEntityModel Transform(AggregationAttributesEntityModel model, AggregationAttributesEntityCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new AggregationAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AggregationId.Value = dc.AggregationId;
                model.AggregationId.OriginalValue = model.AggregationId.Value;
                if(dc.NullableAggregationId != null)
                {
                    model.NullableAggregationId.Value = dc.NullableAggregationId;
                    model.NullableAggregationId.OriginalValue = model.NullableAggregationId.Value;
                }
                    if(dc.AggregationListIds != null)
                {
                    model.AggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationListIds);
                    model.AggregationListIds.OriginalValue = model.AggregationListIds.Value;
                    model.AggregationListIds.MarkAsSaved();
                }
                if(dc.NullableAggregationListIds != null)
                {
                    model.NullableAggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.NullableAggregationListIds);
                    model.NullableAggregationListIds.OriginalValue = model.NullableAggregationListIds.Value;
                    model.NullableAggregationListIds.MarkAsSaved();
                }
            }
            return model;
        }
        
        /// <summary>
        /// Transforms the provided list of AggregationAttributesEntityCreateDataContract Data Contract instances into a node collection of AggregationAttributesEntityModel instances.
        /// If the list already already exists, adds more items to it with the AggregationAttributesEntityCreateDataContract Data Contract instances data. 
        /// </summary>
        /// <param name="list">The item list to be filled.</param>
        /// <param name="dcs">The list of AggregationAttributesEntityCreateDataContract Data Contract.</param>
        /// <returns>A node collection of AggregationAttributesEntityModel instances, with the values retrieved from the AggregationAttributesEntityCreateDataContract Data Contract instances provided list.</returns>
        public static NodeBase<AggregationAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationAttributesEntityModelValueNode> list, CustomListDataContract<AggregationAttributesEntityCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AggregationAttributesEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
       			var itemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
       			AggregationAttributesEntityModel model;
                foreach(var dc in dcs.Items)
                {
                	if(!itemsDict.ContainsKey(dc.InternalUID)) 
                	{
                		model = Transform(null, dc);
                		list.AddChildNode(new AggregationAttributesEntityModelValueNode(model));
                		itemsDict.Add(dc.InternalUID, model);
                	}
                	else
                		Transform(itemsDict[dc.InternalUID], dc);
                }
            }
            return list;
   		}
   		
   		/// <summary>
        /// Transforms the provided AggregationAttributesEntityUpdateDataContract Data Contract into a AggregationAttributesEntityModel instance.
        /// If the instance already already exists, fills it with the AggregationAttributesEntityUpdateDataContract Data Contract instance data.
        /// </summary>
        /// <param name="model">The model instance to be filled.</param>
        /// <param name="dc">The AggregationAttributesEntityUpdateDataContract Data Contract.</param>
        /// <returns>A AggregationAttributesEntityModel instance, with the values retrieved from the AggregationAttributesEntityUpdateDataContract provided instance.</returns>
        public static AggregationAttributesEntityModel Transform(AggregationAttributesEntityModel model, AggregationAttributesEntityUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new AggregationAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AggregationId.Value = dc.AggregationId;
                model.AggregationId.OriginalValue = model.AggregationId.Value;
                if(dc.NullableAggregationId != null)
                {
                    model.NullableAggregationId.Value = dc.NullableAggregationId;
                    model.NullableAggregationId.OriginalValue = model.NullableAggregationId.Value;
                }
                    if(dc.AggregationListIds != null)
                {
                    model.AggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationListIds);
                    model.AggregationListIds.OriginalValue = model.AggregationListIds.Value;
                    model.AggregationListIds.MarkAsSaved();
                }
                if(dc.NullableAggregationListIds != null)
                {
                    model.NullableAggregationListIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.NullableAggregationListIds);
                    model.NullableAggregationListIds.OriginalValue = model.NullableAggregationListIds.Value;
                    model.NullableAggregationListIds.MarkAsSaved();
                }
                // Only the update contract carries VersionNumber. Copying it and treating it as
                // original keeps the model's version in step with the record it was loaded from.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms the provided list of AggregationAttributesEntityUpdateDataContract Data Contract instances into a node collection of AggregationAttributesEntityModel instances.
        /// If the list already already exists, adds more items to it with the AggregationAttributesEntityUpdateDataContract Data Contract instances data. 
        /// </summary>
        /// <param name="list">The item list to be filled.</param>
        /// <param name="dcs">The list of AggregationAttributesEntityUpdateDataContract Data Contract.</param>
        /// <returns>A node collection of AggregationAttributesEntityModel instances, with the values retrieved from the AggregationAttributesEntityUpdateDataContract Data Contract instances provided list.</returns>
        public static NodeBase<AggregationAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationAttributesEntityModelValueNode> list, CustomListDataContract<AggregationAttributesEntityUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AggregationAttributesEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
       			var itemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
       			AggregationAttributesEntityModel model;
                foreach(var dc in dcs.Items)
                {
                	if(!itemsDict.ContainsKey(dc.InternalUID)) 
                	{
                		model = Transform(null, dc);
                		list.AddChildNode(new AggregationAttributesEntityModelValueNode(model));
                		itemsDict.Add(dc.InternalUID, model);
                	}
                	else
                		Transform(itemsDict[dc.InternalUID], dc);
                }
            }
            return list;
   		}
	}
}
