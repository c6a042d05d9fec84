/*
 * Converts between MVC model objects and service data contracts for two entity kinds: grandchild
 * list entities and quick-search result rows. The model-to-contract methods copy only the model
 * fields that report a value. The contract-to-model methods write each value and then copy it into
 * OriginalValue, so Value and OriginalValue match after loading. The list overloads either flatten
 * a node's direct children into a contract list, or merge a contract list into a node tree by
 * InternalUID. The merges call the single-item overloads, so a change to field mapping belongs in
 * the single-item methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Mvc;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
		/// <summary>
		/// Returns null when the model is null. A field whose model wrapper is null or has no value
		/// is left at the contract's default rather than being sent as null.
		/// </summary>
		public static GrandChildListEntityCreateDataContract TransformToCreate(GrandChildListEntityModel model)
        {
			GrandChildListEntityCreateDataContract dc = null;
			if ( model != null )
			{
				dc = new GrandChildListEntityCreateDataContract();
			
				if ( model != null )
				{
				    dc.InternalUID = model.InternalUID;
				}
				if ( model.Name != null && model.Name.HasValue ) 
				{
					dc.Name =  model.Name.Value;
					}
				if ( model.Id != null && model.Id.HasValue ) 
				{
					// The wrapped Id value is itself nullable, so it is unwrapped a second time
					// here.
					dc.Id =  model.Id.Value.Value;
					}
				if ( model.ChildEntityListChildrenId != null && model.ChildEntityListChildrenId.HasValue ) 
				{
					dc.ChildEntityListChildrenId =  model.ChildEntityListChildrenId.Value;
					}

			}
			return dc;
        }

        /// <summary>
        /// Each direct child node's model goes through the single-item overload above, in child
        /// order. A null node, or one without children, yields null rather than an empty list, so
        /// callers must check for null.
        /// </summary>
        public static CustomListDataContract<GrandChildListEntityCreateDataContract> TransformToCreate(NodeBase<GrandChildListEntityModelValueNode> models)
        {
            CustomListDataContract<GrandChildListEntityCreateDataContract> customListDC = null;

            if (models != null && models.HasChildNodes)
            {
                customListDC = new CustomListDataContract<GrandChildListEntityCreateDataContract>();
                customListDC.Items = new CustomList<GrandChildListEntityCreateDataContract>();
                foreach (GrandChildListEntityModelValueNode child in models.ChildNodes)
                {
                    customListDC.Items.Add(TransformToCreate(child.Value));
                }
            }
            return customListDC;
        }


		/// <summary>
		/// Loads a read contract into a model, creating the model when none is passed. A null
		/// contract returns the given model untouched, which may itself be null. Id is always
		/// copied. Name and ChildEntityListChildrenId are copied only when present, so a null in
		/// the contract keeps the model's earlier value.
		/// </summary>
		public static GrandChildListEntityModel Transform(GrandChildListEntityModel model, GrandChildListEntityDataContract dc)
        {
			if ( dc != null ) 
			{
				if ( model == null ) 
				{
					model = new GrandChildListEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if ( dc.Name != null ) 
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if ( dc.ChildEntityListChildrenId.HasValue ) 
				{
					model.ChildEntityListChildrenId.Value = dc.ChildEntityListChildrenId.Value;
					model.ChildEntityListChildrenId.OriginalValue = model.ChildEntityListChildrenId.Value;
				}
				// Only this read-contract overload fills audit fields; the update and create
				// overloads skip this step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID. A null or empty contract list returns the
        /// tree unchanged, including a null tree. For example, a tree holding A and B merged with
        /// contracts B and C updates B in place and appends C, giving A, B, C. Nodes missing from
        /// the contracts are kept, not removed.
        /// </summary>
        public static NodeBase<GrandChildListEntityModelValueNode> Transform(NodeBase<GrandChildListEntityModelValueNode> list, CustomListDataContract<GrandChildListEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GrandChildListEntityModelValueNode>();
                }
				// The paging flag is overwritten by each merged batch, so it reflects only the
				// most recent one.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the existing children. ToDictionary throws if two of
				// those children already share an InternalUID.
				Dictionary<Guid, GrandChildListEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GrandChildListEntityModel m;

                foreach (GrandChildListEntityDataContract dc in dcs.Items)
                {
					if ( !dict.ContainsKey(dc.InternalUID) ) 
					{
						m = Transform(null, dc);
						list.AddChildNode(new GrandChildListEntityModelValueNode(m));
						// Recording the new model lets a repeated InternalUID later in the same
						// batch update this model instead of adding a second node.
						dict.Add(dc.InternalUID, m);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, plus VersionNumber, which is always copied
        /// and also marked as its original value. No audit fields are filled here.
        /// </summary>
        public static GrandChildListEntityModel Transform(GrandChildListEntityModel model, GrandChildListEntityUpdateDataContract dc)
        {
			if ( dc != null ) 
			{
				if ( model == null ) 
				{
					model = new GrandChildListEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if ( dc.Name != null ) 
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if ( dc.ChildEntityListChildrenId.HasValue ) 
				{
					model.ChildEntityListChildrenId.Value = dc.ChildEntityListChildrenId.Value;
					model.ChildEntityListChildrenId.OriginalValue = model.ChildEntityListChildrenId.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the read-contract list overload, using the update-contract
        /// mapping for each item.
        /// </summary>
        public static NodeBase<GrandChildListEntityModelValueNode> Transform(NodeBase<GrandChildListEntityModelValueNode> list, CustomListDataContract<GrandChildListEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GrandChildListEntityModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GrandChildListEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GrandChildListEntityModel m;

                foreach (GrandChildListEntityUpdateDataContract dc in dcs.Items)
                {
					if ( !dict.ContainsKey(dc.InternalUID) ) 
					{
						m = Transform(null, dc);
						list.AddChildNode(new GrandChildListEntityModelValueNode(m));
						dict.Add(dc.InternalUID, m);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract back into a model. It carries neither VersionNumber nor audit
        /// fields, so those keep whatever the model already held.
        /// </summary>
        public static GrandChildListEntityModel Transform(GrandChildListEntityModel model, GrandChildListEntityCreateDataContract dc)
        {
			if ( dc != null ) 
			{
				if ( model == null ) 
				{
					model = new GrandChildListEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if ( dc.Name != null ) 
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if ( dc.ChildEntityListChildrenId.HasValue ) 
				{
					model.ChildEntityListChildrenId.Value = dc.ChildEntityListChildrenId.Value;
					model.ChildEntityListChildrenId.OriginalValue = model.ChildEntityListChildrenId.Value;
				}
			}

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, using the create-contract mapping
        /// for each item.
        /// </summary>
        public static NodeBase<GrandChildListEntityModelValueNode> Transform(NodeBase<GrandChildListEntityModelValueNode> list, CustomListDataContract<GrandChildListEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GrandChildListEntityModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GrandChildListEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GrandChildListEntityModel m;

                foreach (GrandChildListEntityCreateDataContract dc in dcs.Items)
                {
					if ( !dict.ContainsKey(dc.InternalUID) ) 
					{
						m = Transform(null, dc);
						list.AddChildNode(new GrandChildListEntityModelValueNode(m));
						dict.Add(dc.InternalUID, m);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }

		/// <summary>
		/// Builds a quick-search contract from a model, copying only InternalUID, Name and Id.
		/// Returns null for a null model, and skips any wrapper that is null or has no value.
		/// </summary>
		public static QuickSearchQueryResultSetDataContract Transform(QuickSearchQueryResultSetModel model)
        {
			QuickSearchQueryResultSetDataContract dc = null;
			if ( model != null )
			{
				dc = new QuickSearchQueryResultSetDataContract();
			
				if ( model != null )
				{
				    dc.InternalUID = model.InternalUID;
				}
				if ( model.Name != null && model.Name.HasValue ) 
				{
					dc.Name =  model.Name.Value;
					}
				if ( model.Id != null && model.Id.HasValue ) 
				{
					// As with the grandchild Id, the wrapped value is nullable and is unwrapped a
					// second time.
					dc.Id =  model.Id.Value.Value;
					}

			}
			return dc;
        }

        /// <summary>
        /// Flattens the direct children in child order through the single-item overload. A null
        /// node, or one without children, yields null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<QuickSearchQueryResultSetDataContract> Transform(NodeBase<QuickSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<QuickSearchQueryResultSetDataContract> customListDC = null;

            if (models != null && models.HasChildNodes)
            {
                customListDC = new CustomListDataContract<QuickSearchQueryResultSetDataContract>();
                customListDC.Items = new CustomList<QuickSearchQueryResultSetDataContract>();
                foreach (QuickSearchQueryResultSetModelValueNode child in models.ChildNodes)
                {
                    customListDC.Items.Add(Transform(child.Value));
                }
            }
            return customListDC;
        }


		/// <summary>
		/// Unlike the grandchild mapping, Name is copied unconditionally here, so a null Name in
		/// the contract replaces the model's current name and its original value.
		/// </summary>
		public static QuickSearchQueryResultSetModel Transform(QuickSearchQueryResultSetModel model, QuickSearchQueryResultSetDataContract dc)
        {
			if ( dc != null ) 
			{
				if ( model == null ) 
				{
					model = new QuickSearchQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}

            return model;
        }

        /// <summary>
        /// Merges quick-search contracts by InternalUID: existing models are updated in place, and
        /// new ones are appended and recorded so repeats within the batch update the same model. A
        /// null or empty contract list returns the tree unchanged.
        /// </summary>
        public static NodeBase<QuickSearchQueryResultSetModelValueNode> Transform(NodeBase<QuickSearchQueryResultSetModelValueNode> list, CustomListDataContract<QuickSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuickSearchQueryResultSetModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, QuickSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				QuickSearchQueryResultSetModel m;

                foreach (QuickSearchQueryResultSetDataContract dc in dcs.Items)
                {
					if ( !dict.ContainsKey(dc.InternalUID) ) 
					{
						m = Transform(null, dc);
						list.AddChildNode(new QuickSearchQueryResultSetModelValueNode(m));
						dict.Add(dc.InternalUID, m);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }
	}
}
