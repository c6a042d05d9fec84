namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;

    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelModel MVC model to a view service contract.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        public static EntityWithoutDefaultOperationsAtServiceModelDataContract Transform(EntityWithoutDefaultOperationsAtServiceModelModel model)
        {
            EntityWithoutDefaultOperationsAtServiceModelDataContract dc = null;
            // A null model yields a null contract, so callers must check the result.
            if (model != null)
            {
                dc = new EntityWithoutDefaultOperationsAtServiceModelDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A property is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract keeps its default, for example Id stays 0 rather than
                // becoming null.
                if (model.Name != null && model.Name.HasValue) { dc.Name = (System.String)model.Name.Value; }
                // Id.Value is itself nullable, so the second .Value throws if HasValue is true
                // while the inner value is null.
                if (model.Id != null && model.Id.HasValue) { dc.Id = (System.Int64)model.Id.Value.Value; }
                // Audit data is filled only for the view contract. The create and update contracts
                // leave it out.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms the tree list view EntityWithoutDefaultOperationsAtServiceModelModel MVC model to a service contract.
        /// </summary>
        /// <param name="models">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        public static CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelDataContract> Transform(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> models)
        {
            CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelDataContract> list = null;
            // A null tree or a tree with no children yields null rather than an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelDataContract>();
                list.Items = new CustomList<EntityWithoutDefaultOperationsAtServiceModelDataContract>();
            
                foreach (EntityWithoutDefaultOperationsAtServiceModelModelValueNode m in models.ChildNodes)
                {
                    // Each child is converted on its own. A node whose Value is null adds a null
                    // entry to the list.
                    list.Items.Add(Transform(m.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelModel MVC model to a create service contract.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        public static EntityWithoutDefaultOperationsAtServiceModelCreateDataContract TransformToCreate(EntityWithoutDefaultOperationsAtServiceModelModel model)
        {
            EntityWithoutDefaultOperationsAtServiceModelCreateDataContract dc = null;
            if (model != null)
            {
                dc = new EntityWithoutDefaultOperationsAtServiceModelCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue) { dc.Name = (System.String)model.Name.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = (System.Int64)model.Id.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the tree list view EntityWithoutDefaultOperationsAtServiceModelModel MVC model to a create service contract.
        /// </summary>
        /// <param name="models">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        public static CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract> TransformToCreate(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> models)
        {
            CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract> list = null;
            // Like the view overload, a null or childless tree yields null rather than an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract>();
                list.Items = new CustomList<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract>();
            
                foreach (EntityWithoutDefaultOperationsAtServiceModelModelValueNode m in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(m.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelModel MVC model to an update service contract.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        public static EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract TransformToUpdate(EntityWithoutDefaultOperationsAtServiceModelModel model)
        {
            EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue) { dc.Name = (System.String)model.Name.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = (System.Int64)model.Id.Value.Value; }
                // VersionNumber is sent only with the update contract, so only updates carry a
                // version for the service to compare against. Without HasValue it stays 0.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = (System.Int32)model.VersionNumber.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the tree list view EntityWithoutDefaultOperationsAtServiceModelModel MVC model to an update service contract.
        /// </summary>
        /// <param name="models">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        public static CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract> TransformToUpdate(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> models)
        {
            CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract> list = null;
            // Like the other list overloads, a null or childless tree yields null rather than an
            // empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract>();
                list.Items = new CustomList<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract>();
            
                foreach (EntityWithoutDefaultOperationsAtServiceModelModelValueNode m in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(m.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelDataContract view service contract to an MVC view model.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        /// <param name="dc">The EntityWithoutDefaultOperationsAtServiceModelDataContract service contract.</param>
        /// <returns>The populated EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</returns>
        public static EntityWithoutDefaultOperationsAtServiceModelModel Transform(EntityWithoutDefaultOperationsAtServiceModelModel model, EntityWithoutDefaultOperationsAtServiceModelDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EntityWithoutDefaultOperationsAtServiceModelModel();
                }
                
                model.InternalUID = dc.InternalUID;
                // The model's Id and Name wrappers are written to directly, so the model type must
                // create them. A model passed in with a null wrapper would throw here.
                model.Id.Value = (System.Nullable<System.Int64>) dc.Id;
                // OriginalValue is set to the value just loaded so a freshly read model starts
                // with no pending changes. Overwriting it also resets change tracking when an
                // existing model is refreshed.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (System.String) dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            
                // Audit data is copied only from the view contract. The create and update
                // overloads carry no audit fields across.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms the collection of EntityWithoutDefaultOperationsAtServiceModelDataContract view service contracts to an tree list MVC view model.
        /// </summary>
        /// <param name="list">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        /// <param name="dcs">The EntityWithoutDefaultOperationsAtServiceModelDataContract service contract.</param>
        /// <returns>The populated tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</returns>
        public static NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> Transform(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> list, CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, which may be null. No
            // empty tree is created.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode>();
                }
                // HasMoreChildNodes is copied from the service's HasMoreEntities flag so the tree
                // can tell whether more items remain beyond this batch. It is set only when at
                // least one contract arrived, so an empty result leaves the flag unchanged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing child nodes are indexed by InternalUID so that incoming contracts
                // update the model already in the tree instead of adding a duplicate. ToDictionary
                // throws if two existing children share an InternalUID, so the tree must already
                // hold unique keys.
                var nodeById = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EntityWithoutDefaultOperationsAtServiceModelModel model = null;
                foreach (EntityWithoutDefaultOperationsAtServiceModelDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet in the tree becomes a new child
                    // node. Registering it in the dictionary straight after means a later contract
                    // in the same batch with that InternalUID updates this node rather than
                    // appending a second one.
                    if(!nodeById.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EntityWithoutDefaultOperationsAtServiceModelModelValueNode(model));
                        nodeById.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the node keeps its position
                        // in the tree and only its values and original values are refreshed.
                        Transform(nodeById[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelCreateDataContract create service contract to an MVC view model.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        /// <param name="dc">The EntityWithoutDefaultOperationsAtServiceModelCreateDataContract create service contract.</param>
        /// <returns>The populated EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</returns>
        public static EntityWithoutDefaultOperationsAtServiceModelModel Transform(EntityWithoutDefaultOperationsAtServiceModelModel model, EntityWithoutDefaultOperationsAtServiceModelCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EntityWithoutDefaultOperationsAtServiceModelModel();
                }
                
                model.InternalUID = dc.InternalUID;
                // A create contract round-trips back to the same model shape. Audit data is not
                // filled here because this contract does not carry it.
                model.Id.Value = (System.Nullable<System.Int64>) dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (System.String) dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the collection of EntityWithoutDefaultOperationsAtServiceModelCreateDataContract create service contracts to an tree list MVC view model.
        /// </summary>
        /// <param name="list">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        /// <param name="dcs">The EntityWithoutDefaultOperationsAtServiceModelCreateDataContract create service contract.</param>
        /// <returns>The populated tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</returns>
        public static NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> Transform(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> list, CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same InternalUID indexing as the view-contract overload: existing children are
                // updated in place and duplicate keys already in the tree make ToDictionary throw.
                var nodeById = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EntityWithoutDefaultOperationsAtServiceModelModel model = null;
                foreach (EntityWithoutDefaultOperationsAtServiceModelCreateDataContract dc in dcs.Items)
                {
                    // New InternalUIDs are appended and registered at once, so repeats within the
                    // batch update the node just added.
                    if(!nodeById.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EntityWithoutDefaultOperationsAtServiceModelModelValueNode(model));
                        nodeById.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(nodeById[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract update service contract to an MVC view model.
        /// </summary>
        /// <param name="model">The EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</param>
        /// <param name="dc">The EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract update service contract.</param>
        /// <returns>The populated EntityWithoutDefaultOperationsAtServiceModelModel MVC model.</returns>
        public static EntityWithoutDefaultOperationsAtServiceModelModel Transform(EntityWithoutDefaultOperationsAtServiceModelModel model, EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EntityWithoutDefaultOperationsAtServiceModelModel();
                }
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (System.Nullable<System.Int64>) dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (System.String) dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // VersionNumber and its original value are refreshed so a later update sends the
                // version returned by the service.
                model.VersionNumber.Value = (System.Nullable<System.Int32>) dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the collection of EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract update service contracts to an tree list MVC view model.
        /// </summary>
        /// <param name="list">The tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</param>
        /// <param name="dcs">The EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract update service contract.</param>
        /// <returns>The populated tree list of EntityWithoutDefaultOperationsAtServiceModelModel MVC models.</returns>
        public static NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> Transform(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> list, CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same InternalUID indexing as the other tree overloads. Existing models are
                // refreshed in place, including VersionNumber, and duplicate keys already in the
                // tree make ToDictionary throw.
                var nodeById = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EntityWithoutDefaultOperationsAtServiceModelModel model = null;
                foreach (EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract dc in dcs.Items)
                {
                    // New InternalUIDs are appended and registered at once, so repeats within the
                    // batch update the node just added.
                    if(!nodeById.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EntityWithoutDefaultOperationsAtServiceModelModelValueNode(model));
                        nodeById.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(nodeById[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
