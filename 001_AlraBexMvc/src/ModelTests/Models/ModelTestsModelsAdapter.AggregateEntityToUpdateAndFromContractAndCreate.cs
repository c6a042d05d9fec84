/*
 * Converts AggregateEntityModel view models to and from the service data contracts. The
 * TransformToUpdate overloads build update contracts from a model or from every child of a tree
 * node. The Transform overloads fill a model from a read or create contract, setting each tracked
 * property's Value and then its OriginalValue to the same value. The list overloads merge a batch
 * of contracts into an existing node list, matching entries by InternalUID.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Models
{
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// A null model yields null. Otherwise each optional field is copied only when the model
		/// holds a value, so unset fields keep the contract's defaults.
		/// </summary>
		public static AggregateEntityUpdateDataContract TransformToUpdate(AggregateEntityModel model)
		{
			AggregateEntityUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new AggregateEntityUpdateDataContract();
			if (model != null)
			{
				dc.InternalUID = model.InternalUID;
			}

			if (model.AggregationZero2OneId != null && model.AggregationZero2OneId.HasValue)
			{
				dc.AggregationZero2OneId = model.AggregationZero2OneId.Value;
			}
			if (model.AggregationZero2ManyIds != null)
			{
				dc.AggregationZero2ManyIds = SOAAdapter.Transform(model.AggregationZero2ManyIds);
			}
			if (model.AggregationOne2OneId != null && model.AggregationOne2OneId.HasValue)
			{
				dc.AggregationOne2OneId = model.AggregationOne2OneId.Value.Value;
			}
			if (model.AggregationOne2ManyIds != null)
			{
				dc.AggregationOne2ManyIds = SOAAdapter.Transform(model.AggregationOne2ManyIds);
			}

			if (model.Id != null && model.Id.HasValue)
			{
				dc.Id = model.Id.Value.Value;
			}

			if (model.ComplexEntityAggregationsId != null && model.ComplexEntityAggregationsId.HasValue)
			{
				dc.ComplexEntityAggregationsId = model.ComplexEntityAggregationsId.Value;
			}

			if (model.VersionNumber != null && model.VersionNumber.HasValue)
			{
				dc.VersionNumber = model.VersionNumber.Value.Value;
			}
				
			}

			return dc;
		}
	
		/// <summary>
		/// Yields null, not an empty list, when models is null or has no child nodes. Children are
		/// converted in ChildNodes order, so the output order matches the tree.
		/// </summary>
		public static CustomListDataContract<AggregateEntityUpdateDataContract> TransformToUpdate(NodeBase<AggregateEntityModelValueNode> models)
		{
			CustomListDataContract<AggregateEntityUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AggregateEntityUpdateDataContract>();
				dcs.Items = new CustomList<AggregateEntityUpdateDataContract>();
				foreach (AggregateEntityModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}			
			}

			return dcs;
		}
		
		/// <summary>
		/// When dc is null the model comes back as passed in, possibly null. When model is null a
		/// new one is created, so callers can pass null to get a fresh model or an existing one to
		/// refresh it.
		/// </summary>
		public static AggregateEntityModel Transform(AggregateEntityModel model, AggregateEntityDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AggregateEntityModel();
				}
			
				model.InternalUID = dc.InternalUID;

				// Assigning OriginalValue right after Value leaves each loaded property with equal
				// current and original values.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
			
				// A null AggregationZero2OneId in the contract leaves the model's current value in
				// place. AggregationOne2OneId below is always overwritten.
				long? val = dc.AggregationZero2OneId;
				if (val.HasValue)	
				{
					model.AggregationZero2OneId.Value = dc.AggregationZero2OneId;
					model.AggregationZero2OneId.OriginalValue = model.AggregationZero2OneId.Value;
				}

				// The Zero2Many list is replaced and marked saved only when the contract carries
				// one. The One2Many list below is always replaced and marked.
				if (dc.AggregationZero2ManyIds != null)
				{
					model.AggregationZero2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationZero2ManyIds);
					model.AggregationZero2ManyIds.OriginalValue = model.AggregationZero2ManyIds.Value;

				model.AggregationZero2ManyIds.MarkAsSaved();
				}

				model.AggregationOne2OneId.Value = dc.AggregationOne2OneId;
				model.AggregationOne2OneId.OriginalValue = model.AggregationOne2OneId.Value;

				model.AggregationOne2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationOne2ManyIds);
				model.AggregationOne2ManyIds.OriginalValue = model.AggregationOne2ManyIds.Value;

				model.AggregationOne2ManyIds.MarkAsSaved();

			if (dc.ComplexEntityAggregationsId.HasValue)	
			{
				model.ComplexEntityAggregationsId.Value = dc.ComplexEntityAggregationsId;
				model.ComplexEntityAggregationsId.OriginalValue = model.ComplexEntityAggregationsId.Value;
			}

				// Audit fields are filled only from this read contract; the create-contract
				// overload does not call FillModelAudit.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
	
		/// <summary>
		/// When dcs is null or empty the list comes back unchanged, possibly null, and existing
		/// children are never removed. HasMoreChildNodes is copied from the contract's
		/// HasMoreEntities.
		/// </summary>
		public static NodeBase<AggregateEntityModelValueNode> Transform(NodeBase<AggregateEntityModelValueNode> list, CustomListDataContract<AggregateEntityDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{			
				if(list == null)
				{
					list = new NodeBase<AggregateEntityModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is keyed by InternalUID from the current children, and ToDictionary
				// throws if two of them share a key. Example: the list holds A and B and dcs holds
				// B and C; B is refreshed in place and C is appended, giving A, B, C.
				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AggregateEntityModel value;
				foreach(AggregateEntityDataContract dc in dcs.Items)
				{
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						value = Transform(null, dc);
					    list.AddChildNode(new AggregateEntityModelValueNode(value));
						// Recording the new model here means a later contract in the same batch
						// with this InternalUID refreshes that model instead of appending a second
						// node.
						lookup.Add(dc.InternalUID, value);
					}
					else
					{
						Transform(lookup[dc.InternalUID], dc);
					}
				}			
			}

			return list;
		}

		/// <summary>
		/// Follows the same null rules and field order as the read-contract overload, but sets no
		/// audit fields.
		/// </summary>
		public static AggregateEntityModel Transform(AggregateEntityModel model, AggregateEntityCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AggregateEntityModel();
				}
			
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
			
				long? val = dc.AggregationZero2OneId;
				if (val.HasValue)	
				{
					model.AggregationZero2OneId.Value = dc.AggregationZero2OneId;
					model.AggregationZero2OneId.OriginalValue = model.AggregationZero2OneId.Value;
				}

				if (dc.AggregationZero2ManyIds != null)
				{
					model.AggregationZero2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationZero2ManyIds);
					model.AggregationZero2ManyIds.OriginalValue = model.AggregationZero2ManyIds.Value;

				model.AggregationZero2ManyIds.MarkAsSaved();
				}

				model.AggregationOne2OneId.Value = dc.AggregationOne2OneId;
				model.AggregationOne2OneId.OriginalValue = model.AggregationOne2OneId.Value;

				model.AggregationOne2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggregationOne2ManyIds);
				model.AggregationOne2ManyIds.OriginalValue = model.AggregationOne2ManyIds.Value;

				model.AggregationOne2ManyIds.MarkAsSaved();

			if (dc.ComplexEntityAggregationsId.HasValue)	
			{
				model.ComplexEntityAggregationsId.Value = dc.ComplexEntityAggregationsId;
				model.ComplexEntityAggregationsId.OriginalValue = model.ComplexEntityAggregationsId.Value;
			}
			}

			return model;
		}
	
		/// <summary>
		/// Merges create contracts by InternalUID the same way as the read-contract list overload,
		/// using the create-contract Transform for each entry.
		/// </summary>
		public static NodeBase<AggregateEntityModelValueNode> Transform(NodeBase<AggregateEntityModelValueNode> list, CustomListDataContract<AggregateEntityCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{			
				if(list == null)
				{
					list = new NodeBase<AggregateEntityModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AggregateEntityModel value;
				foreach(AggregateEntityCreateDataContract dc in dcs.Items)
				{
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						value = Transform(null, dc);
					    list.AddChildNode(new AggregateEntityModelValueNode(value));
						lookup.Add(dc.InternalUID, value);
					}
					else
					{
						Transform(lookup[dc.InternalUID], dc);
					}
				}			
			}

			return list;
		}
	}
}
