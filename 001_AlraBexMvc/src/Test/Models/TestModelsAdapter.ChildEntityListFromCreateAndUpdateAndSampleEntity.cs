/*
 * Converts between the MVC view models and the service data contracts for child entity lists and
 * sample entities. Inbound, create and update contracts are merged into ChildEntityListModel
 * objects and their tree lists, matched by InternalUID, so models already in the tree are updated
 * in place and unknown ones are appended. The single-model merge and the list merge call each
 * other: a model's Children are merged through the list overload, which merges each child back
 * through the single-model overload. Outbound, SampleEntityModel is turned into a full, create or
 * update contract, and each collection overload maps every child node through the matching
 * single-model method. A final overload copies a SampleEntityDataContract back into a model,
 * including audit data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
		/// <summary>
		/// Merges a create contract into a model, building a new model when model is null; when dc
		/// is null nothing happens and the given model, possibly null, is returned. Each copied
		/// field gets the same value in Value and OriginalValue, so after the merge the contract's
		/// value is also the field's recorded original.
		/// </summary>
		public static ChildEntityListModel Transform(ChildEntityListModel model, AlraBex.Services.Contracts.Test.ChildEntityListCreateDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ChildEntityListModel();
                }

                // InternalUID is the key that the list overload uses to find this model again when
                // a later contract carries the same InternalUID.
                model.InternalUID = dc.InternalUID;
                // Id is copied on every call, unlike the optional fields below, which are copied
                // only when the contract supplies them.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The existing child tree is passed in and merged rather than replaced; when
                // dc.Children is null the current children stay as they are.
                if (dc.Children != null)
                {
                    model.Children.Value = Transform(model.Children.Value, dc.Children);
                    model.Children.OriginalValue = model.Children.Value;
                }

                // Skipping null or valueless fields keeps what the model already has: merging a
                // contract with Name null into a model whose Name is "A" leaves "A" in place.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.ParentId.HasValue)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }

                if (dc.RootEntityListCompositionId.HasValue)
                {
                    model.RootEntityListCompositionId.Value = dc.RootEntityListCompositionId;
                    model.RootEntityListCompositionId.OriginalValue = model.RootEntityListCompositionId.Value;
                }

                if (dc.RootEntityWithSingleCompositionListCompositionId.HasValue)
                {
                    model.RootEntityWithSingleCompositionListCompositionId.Value = dc.RootEntityWithSingleCompositionListCompositionId;
                    model.RootEntityWithSingleCompositionListCompositionId.OriginalValue = model.RootEntityWithSingleCompositionListCompositionId.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree. A null or empty dcs returns list as given,
        /// possibly null, and leaves its HasMoreChildNodes flag untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode>();
                }

                // The service's paging flag is carried over so the tree can show that more
                // entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<System.Guid, ChildEntityListModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlraBex.Services.Contracts.Test.ChildEntityListCreateDataContract dc in dcs.Items)
                {
                    // A new model is also added to the dictionary, so a repeated InternalUID later
                    // in the same batch updates it rather than appending a second node. For items
                    // with UIDs A, B, A on an empty tree, two nodes result, and A is merged twice.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((ChildEntityListModel)null, dc);
                        list.AddChildNode(new ChildEntityListModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The found model is changed in place, so the return value is not needed
                        // here.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		
		/// <summary>
		/// Same merge as the create overload, with VersionNumber also copied.
		/// </summary>
		public static ChildEntityListModel Transform(ChildEntityListModel model, AlraBex.Services.Contracts.Test.ChildEntityListUpdateDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ChildEntityListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Children != null)
                {
                    model.Children.Value = Transform(model.Children.Value, dc.Children);
                    model.Children.OriginalValue = model.Children.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.ParentId.HasValue)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }

                if (dc.RootEntityListCompositionId.HasValue)
                {
                    model.RootEntityListCompositionId.Value = dc.RootEntityListCompositionId;
                    model.RootEntityListCompositionId.OriginalValue = model.RootEntityListCompositionId.Value;
                }

                if (dc.RootEntityWithSingleCompositionListCompositionId.HasValue)
                {
                    model.RootEntityWithSingleCompositionListCompositionId.Value = dc.RootEntityWithSingleCompositionListCompositionId;
                    model.RootEntityWithSingleCompositionListCompositionId.OriginalValue = model.RootEntityWithSingleCompositionListCompositionId.Value;
                }

                // VersionNumber is copied on every call and becomes the model's original version
                // as well.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the create list overload, but each item goes through the
        /// update-contract merge.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ChildEntityListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, ChildEntityListModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlraBex.Services.Contracts.Test.ChildEntityListUpdateDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((ChildEntityListModel)null, dc);
                        list.AddChildNode(new ChildEntityListModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    
		// SampleEntityModel
		public static AlraBex.Services.Contracts.Test.SampleEntityDataContract Transform(SampleEntityModel model)
        {
            // Builds a full contract from a model; a null model gives null.
            AlraBex.Services.Contracts.Test.SampleEntityDataContract dc = null;

            if (model != null)
            {		
                dc = new AlraBex.Services.Contracts.Test.SampleEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Name and Id are copied only when their wrapper exists and HasValue is set;
                // otherwise the contract keeps its defaults. Id.Value.Value unwraps the nullable
                // held by the wrapper.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Of the three outbound single-model conversions, only this full contract receives
                // audit data from the model.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);				
			}
			return dc;
		}

		/// <summary>
        /// Transpose SampleEntityModelValueNode collection into SampleEntityDataContract dataContract collection
        /// </summary>
        /// <param name="models">SampleEntityModelValueNode collection</param>
        /// <returns>SampleEntityDataContract dataContract collection</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SampleEntityModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes, so
            // callers must check for null.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.SampleEntityDataContract>();
                // Each node's model goes through the single-model overload; a node whose Value is
                // null adds a null item to the list.
                foreach (SampleEntityModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }
            return dcs;
        }

        public static AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract TransformToCreate(SampleEntityModel model)
        {
            // The create contract carries only InternalUID, Name and Id, with no audit data and no
            // VersionNumber.
            AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract dc = null;

            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transpose SampleEntityModelValueNode collection into AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract dataContract collection
        /// </summary>
        /// <param name="models">SampleEntityModelValueNode collection</param>
        /// <returns>AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract dataContract collection</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SampleEntityModelValueNode> models)
        {
            // As with the full-contract list, no child nodes means a null result rather than an
            // empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();
                foreach (SampleEntityModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child node maps through the single-model create conversion, keeping the
                    // node order.
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }

        public static AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract TransformToUpdate(SampleEntityModel model)
        {
            // The update contract carries the same fields as the create one plus VersionNumber; it
            // gets no audit data.
            AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only when present; otherwise the contract keeps its
                // default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transpose SampleEntityModelValueNode collection into AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract dataContract collection
        /// </summary>
        /// <param name="models">SampleEntityModelValueNode collection</param>
        /// <returns>AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract dataContract collection</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SampleEntityModelValueNode> models)
        {
            // Returns null when models is null or has no child nodes.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();
                foreach (SampleEntityModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child node maps through the single-model update conversion, in node
                    // order.
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return dcs;
        }

        public static SampleEntityModel Transform(SampleEntityModel model, AlraBex.Services.Contracts.Test.SampleEntityDataContract dc)
        {
            // Copies a full contract into a model, creating the model when null; a null dc returns
            // the model unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SampleEntityModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Unlike the child-list merges, Name is assigned unconditionally, so a null
                // dc.Name overwrites a value already in the model.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Audit fields are filled from the contract after the plain fields are set.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }
    }
}
