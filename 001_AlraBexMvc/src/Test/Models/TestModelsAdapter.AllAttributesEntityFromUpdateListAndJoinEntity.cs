/*
 * Converts between MVC-side models and service data contracts for the join entity, and merges
 * update contracts for the all-attributes entity into a model tree. The list-merge methods reuse
 * or create a NodeBase root, index its children by InternalUID, and for each incoming contract
 * either append a new child node or refresh the matching model in place through a single-item
 * Transform overload. The model-to-contract methods work the other way: they copy only the fields
 * whose wrappers report a value. Their plain, create and update variants differ only in whether
 * audit data or VersionNumber are carried. Contract-to-model conversion sets each OriginalValue
 * equal to the new Value.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlraBex.Mvc.Test.Models
{
   public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Merges a page of update contracts into an existing or new tree of all-attributes models
        /// keyed by InternalUID. It returns the same list instance it was given, or a new one if
        /// list was null.
        /// </summary>
        public static NodeBase<AllAttributesEntityModelValueNode> Transform(NodeBase<AllAttributesEntityModelValueNode> list, CustomListDataContract<AllAttributesEntityUpdateDataContract> dcs)
        {
            // A null or empty contract list skips all work, so the method returns the incoming
            // list unchanged, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AllAttributesEntityModelValueNode>();
                }
                // The paging flag is copied on every non-empty merge, so the last page merged
                // decides whether the tree reports more children.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing children must have distinct InternalUIDs, because ToDictionary
                // throws on a repeated key.
                var rootsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AllAttributesEntityModel model;
                foreach (AllAttributesEntityUpdateDataContract dc in dcs.Items)
                {
                    // Each new model is added to rootsMap, so a UID repeated within one batch
                    // updates the first model instead of creating a second node. For example, UIDs
                    // A, B, A on an empty list give two nodes, and the second A overwrites the
                    // fields of the first.
                    if (!rootsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((AllAttributesEntityModel)null, dc);
                        list.AddChildNode(new AllAttributesEntityModelValueNode(model));
                        rootsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is passed in and updated in place, so the node needs
                        // no replacement and the return value is not needed.
                        Transform(rootsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a plain contract from a model, including audit data. A null model gives a null
        /// contract.
        /// </summary>
        public static JoinEntityDataContract Transform(JoinEntityModel model)
        {
            JoinEntityDataContract joinEntityDataContract = null;
            if (model != null)
            {
                joinEntityDataContract = new JoinEntityDataContract();

                if (model != null)
                {
                    joinEntityDataContract.InternalUID = model.InternalUID;
                }

                // Name is copied only when its wrapper exists and reports a value; otherwise the
                // contract keeps its default Name.
                if (model.Name != null && model.Name.HasValue)
                {
                    joinEntityDataContract.Name = model.Name.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id goes through two Value levels: the wrapper's value and then the nullable
                    // inside it, which is copied to the contract's Id.
                    joinEntityDataContract.Id = model.Id.Value.Value;
                }


                // Audit fields are copied only by this plain conversion; the create and update
                // variants leave them out.
                ModelHelper.FillAuditData(joinEntityDataContract, model);

                
            }

            return joinEntityDataContract;
        }

        /// <summary>
        /// Converts every child node to a plain contract in child order. A null tree or one without
        /// children gives null, not an empty list.
        /// </summary>
        public static CustomListDataContract<JoinEntityDataContract> Transform(NodeBase<JoinEntityModelValueNode> models)
        {
            CustomListDataContract<JoinEntityDataContract> joinEntityDataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                joinEntityDataContracts = new CustomListDataContract<JoinEntityDataContract>();
                joinEntityDataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JoinEntityDataContract>();

                foreach (JoinEntityModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-item
                    // Transform returns null for a null model.
                    joinEntityDataContracts.Items.Add(Transform(item.Value));
                }
            }

            return joinEntityDataContracts;
        }

        /// <summary>
        /// Create variant: it copies InternalUID, Name and Id under the same has-value checks as
        /// the plain variant, but it carries no audit data or version number.
        /// </summary>
        public static JoinEntityCreateDataContract TransformToCreate(JoinEntityModel model)
        {
            JoinEntityCreateDataContract joinEntityDataContract = null;
            if (model != null)
            {
                joinEntityDataContract = new JoinEntityCreateDataContract();

                if (model != null)
                {
                    joinEntityDataContract.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    joinEntityDataContract.Name = model.Name.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    joinEntityDataContract.Id = model.Id.Value.Value;
                }

            }

            return joinEntityDataContract;
        }

        /// <summary>
        /// Same list conversion as the plain variant, but it uses TransformToCreate for each child
        /// and returns null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<JoinEntityCreateDataContract> TransformToCreate(NodeBase<JoinEntityModelValueNode> models)
        {
            CustomListDataContract<JoinEntityCreateDataContract> joinEntityDataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                joinEntityDataContracts = new CustomListDataContract<JoinEntityCreateDataContract>();
                joinEntityDataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JoinEntityCreateDataContract>();

                foreach (JoinEntityModelValueNode item in models.ChildNodes)
                {
                    joinEntityDataContracts.Items.Add(TransformToCreate(item.Value));
                }
            }

            return joinEntityDataContracts;
        }

        /// <summary>
        /// Update variant: it copies the same fields as the create variant plus VersionNumber.
        /// </summary>
        public static JoinEntityUpdateDataContract TransformToUpdate(JoinEntityModel model)
        {
            JoinEntityUpdateDataContract joinEntityDataContract = null;
            if (model != null)
            {
                joinEntityDataContract = new JoinEntityUpdateDataContract();

                if (model != null)
                {
                    joinEntityDataContract.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    joinEntityDataContract.Name = model.Name.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    joinEntityDataContract.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only when its wrapper holds a value, so the update
                // contract otherwise keeps its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    joinEntityDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return joinEntityDataContract;
        }

        /// <summary>
        /// Same list conversion as the plain variant, but it uses TransformToUpdate for each child
        /// and returns null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<JoinEntityUpdateDataContract> TransformToUpdate(NodeBase<JoinEntityModelValueNode> models)
        {
            CustomListDataContract<JoinEntityUpdateDataContract> joinEntityDataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                joinEntityDataContracts = new CustomListDataContract<JoinEntityUpdateDataContract>();
                joinEntityDataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JoinEntityUpdateDataContract>();

                foreach (JoinEntityModelValueNode item in models.ChildNodes)
                {
                    joinEntityDataContracts.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return joinEntityDataContracts;
        }

        /// <summary>
        /// Fills a model from a plain contract, creating one if model is null. A null contract
        /// returns model untouched, which may be null.
        /// </summary>
        public static JoinEntityModel Transform(JoinEntityModel model, JoinEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinEntityModel();
                }

                // Unlike the model-to-contract direction, every field is overwritten without
                // checks, so contract defaults replace existing model values.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is reset to the value just loaded, so afterwards Value and
                // OriginalValue match for Id.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;


                // Audit fields are filled only from the plain contract; the create and update
                // overloads below do not touch them.
                ModelAdapterHelper.FillModelAudit(model, dc);

                 
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID pattern as the all-attributes merge above, applied to plain
        /// join contracts.
        /// </summary>
        public static NodeBase<JoinEntityModelValueNode> Transform(NodeBase<JoinEntityModelValueNode> list, CustomListDataContract<JoinEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var rootsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                JoinEntityModel model;
                foreach (JoinEntityDataContract dc in  dcs.Items)
                {
                    if (!rootsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((JoinEntityModel)null, dc);
                        list.AddChildNode(new JoinEntityModelValueNode(model));
                       rootsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(rootsMap[dc.InternalUID] , dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from a create contract with the same overwrite-and-reset steps as the
        /// plain overload, but without audit data.
        /// </summary>
        public static JoinEntityModel Transform(JoinEntityModel model, JoinEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinEntityModel();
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
        /// Merges create contracts into the join tree with the same UID matching; a UID repeated in
        /// the batch updates the model added earlier.
        /// </summary>
        public static NodeBase<JoinEntityModelValueNode> Transform(NodeBase<JoinEntityModelValueNode> list, CustomListDataContract<JoinEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var rootsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                JoinEntityModel model;
                foreach (JoinEntityCreateDataContract dc in  dcs.Items)
                {
                    if (!rootsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((JoinEntityModel)null, dc);
                        list.AddChildNode(new JoinEntityModelValueNode(model));
                       rootsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(rootsMap[dc.InternalUID] , dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from an update contract; it also loads VersionNumber and resets its
        /// OriginalValue.
        /// </summary>
        public static JoinEntityModel Transform(JoinEntityModel model, JoinEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinEntityModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

             
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts into the join tree; a matched model is updated in place,
        /// including its VersionNumber.
        /// </summary>
        public static NodeBase<JoinEntityModelValueNode> Transform(NodeBase<JoinEntityModelValueNode> list, CustomListDataContract<JoinEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var rootsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                JoinEntityModel model;
                foreach (JoinEntityUpdateDataContract dc in  dcs.Items)
                {
                    if (!rootsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((JoinEntityModel)null, dc);
                        list.AddChildNode(new JoinEntityModelValueNode(model));
                       rootsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(rootsMap[dc.InternalUID] , dc);
                    }
                }
            }
            return list;
        }
}
}
