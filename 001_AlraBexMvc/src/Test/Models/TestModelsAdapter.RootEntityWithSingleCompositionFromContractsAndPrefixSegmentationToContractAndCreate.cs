/*
 * Converts between service data contracts and MVC tree models for the root entity with a single
 * composition, and turns prefix segmentation models back into data contracts. Three single-entity
 * overloads, taking read, create and update contracts, fill a model or create one, setting each
 * field's Value and OriginalValue to the same value. Three list overloads merge a contract list
 * into a NodeBase tree keyed by InternalUID, reusing a node that is already present and appending
 * the rest. Nested compositions are handed to other Transform overloads of this partial class, and
 * the prefix segmentation list forms return null rather than an empty list when there are no child
 * nodes.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Linq;
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
   
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Fills a model from a read contract. A null contract returns the model as passed,
        /// possibly null. Id is always copied, but SimpleComposition, ListComposition and Name are
        /// copied only when non-null, so a null member in the contract keeps the model's existing
        /// value.
        /// </summary>
        public static RootEntityWithSingleCompositionModel Transform(RootEntityWithSingleCompositionModel model, RootEntityWithSingleCompositionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RootEntityWithSingleCompositionModel();
                // InternalUID is the key the list overloads use to match contracts to existing
                // nodes, so it must be set before the model is placed in a list.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Records the loaded value as the original, so Value and OriginalValue agree right
                // after this call.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.SimpleComposition != null)
                {
                    // Passing the current nested value lets the nested overload fill it instead of
                    // starting from null.
                    model.SimpleComposition.Value = Transform(model.SimpleComposition.Value, dc.SimpleComposition);
                    model.SimpleComposition.OriginalValue = model.SimpleComposition.Value;
                }

                if (dc.ListComposition != null)
                {
                    model.ListComposition.Value = Transform(model.ListComposition.Value, dc.ListComposition);
                    model.ListComposition.OriginalValue = model.ListComposition.Value;
                }

                // Only a null Name is skipped; an empty string is still copied and replaces the
                // previous name.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }




                // Audit data is filled only in this read-contract overload; the create and update
                // overloads leave it untouched.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }


        /// <summary>
        /// Merges a read-contract list into the tree. A null or empty list returns the tree
        /// unchanged, possibly null, and leaves HasMoreChildNodes as it was. Example: nodes A and B
        /// plus contracts B and C update B in place and append C; A stays because nothing is
        /// removed.
        /// </summary>
        public static NodeBase<RootEntityWithSingleCompositionModelValueNode> Transform(NodeBase<RootEntityWithSingleCompositionModelValueNode> list, CustomListDataContract<RootEntityWithSingleCompositionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RootEntityWithSingleCompositionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID.
                var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new RootEntityWithSingleCompositionModelValueNode(model));
                        // Adding the new model here means a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node.
                        modelDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Same mapping as the read overload, except that no audit data is filled.
        /// </summary>
        public static RootEntityWithSingleCompositionModel Transform(RootEntityWithSingleCompositionModel model, RootEntityWithSingleCompositionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RootEntityWithSingleCompositionModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.SimpleComposition != null)
                {
                    model.SimpleComposition.Value = Transform(model.SimpleComposition.Value, dc.SimpleComposition);
                    model.SimpleComposition.OriginalValue = model.SimpleComposition.Value;
                }

                if (dc.ListComposition != null)
                {
                    model.ListComposition.Value = Transform(model.ListComposition.Value, dc.ListComposition);
                    model.ListComposition.OriginalValue = model.ListComposition.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }



            }

            return model;
        }


        /// <summary>
        /// Same merge as the read-contract list overload, with each item mapped through the
        /// create-contract overload.
        /// </summary>
        public static NodeBase<RootEntityWithSingleCompositionModelValueNode> Transform(NodeBase<RootEntityWithSingleCompositionModelValueNode> list, CustomListDataContract<RootEntityWithSingleCompositionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RootEntityWithSingleCompositionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new RootEntityWithSingleCompositionModelValueNode(model));
                        modelDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Same mapping as the create overload, with the version number copied as well.
        /// </summary>
        public static RootEntityWithSingleCompositionModel Transform(RootEntityWithSingleCompositionModel model, RootEntityWithSingleCompositionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RootEntityWithSingleCompositionModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.SimpleComposition != null)
                {
                    model.SimpleComposition.Value = Transform(model.SimpleComposition.Value, dc.SimpleComposition);
                    model.SimpleComposition.OriginalValue = model.SimpleComposition.Value;
                }

                if (dc.ListComposition != null)
                {
                    model.ListComposition.Value = Transform(model.ListComposition.Value, dc.ListComposition);
                    model.ListComposition.OriginalValue = model.ListComposition.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                // VersionNumber is copied without a null check, unlike Name, so the contract's
                // value always replaces the model's.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;



            }

            return model;
        }


        /// <summary>
        /// Same merge as the other list overloads, with each item mapped through the
        /// update-contract overload.
        /// </summary>
        public static NodeBase<RootEntityWithSingleCompositionModelValueNode> Transform(NodeBase<RootEntityWithSingleCompositionModelValueNode> list, CustomListDataContract<RootEntityWithSingleCompositionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RootEntityWithSingleCompositionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new RootEntityWithSingleCompositionModelValueNode(model));
                        modelDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Builds a read contract from a prefix segmentation model, or returns null for a null
        /// model. A field whose wrapper is null or has no value leaves the contract property at its
        /// default.
        /// </summary>
        public static PrefixSegmentationDataContract Transform(PrefixSegmentationModel model)
        {
            PrefixSegmentationDataContract dc = null;
            if (model != null)
            {
                dc = new PrefixSegmentationDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.TestAttribute != null && model.TestAttribute.HasValue)
                {
                    dc.TestAttribute = model.TestAttribute.Value;
                }

                // Id's Value is unwrapped once more to get the contract's Id, and only after the
                // HasValue check has passed.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Copies audit data from the model onto the contract; TransformToCreate does not
                // do this.
                ModelHelper.FillAuditData(dc, model);






            }

            return dc;
        }

        /// <summary>
        /// Converts the tree's child nodes, in order, into a new contract list. A null tree or a
        /// tree without child nodes yields null, not an empty list, and HasMoreEntities on the
        /// result is not set.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PrefixSegmentationDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a null Value
                    // adds a null entry to the list.
                    list.Items.Add(Transform(model.Value));
                }

            }
            return list;
        }

        /// <summary>
        /// Builds a create contract the same way the read version does, copying InternalUID,
        /// TestAttribute and Id, but with no audit data.
        /// </summary>
        public static PrefixSegmentationCreateDataContract TransformToCreate(PrefixSegmentationModel model)
        {
            PrefixSegmentationCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PrefixSegmentationCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.TestAttribute != null && model.TestAttribute.HasValue)
                {
                    dc.TestAttribute = model.TestAttribute.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }






            }

            return dc;
        }

        /// <summary>
        /// Same shape as the read-contract list conversion: null for an empty or null tree,
        /// otherwise one create contract per child node in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationCreateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PrefixSegmentationCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(model.Value));
                }

            }
            return list;
        }



    }
}
