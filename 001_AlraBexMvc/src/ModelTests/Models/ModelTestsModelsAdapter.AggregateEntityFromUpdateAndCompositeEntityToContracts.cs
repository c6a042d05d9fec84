/*
 * Converts aggregate and composite entity data between MVC tree models and service data contracts,
 * in both directions. Aggregate update contracts are copied into models, creating a model when
 * none is given, and each copied value is also written as the field's original value. The list
 * overload merges contracts into an existing node list, matching items by InternalUID. Composite
 * models become plain, create or update contracts, and their composition children go through the
 * single-model Transform and the TransformToCUDList calls. Each list overload wraps its per-item
 * conversion and gives null for null or childless input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.ModelTests.Models
{
    //Models Transformation Methods
    public static partial class ModelTestsModelsAdapter
    {
        #region AggregateEntity Transformation To from DataContract

        /// <summary>
        /// Transforms an aggregate entity update data contract into the given aggregate entity model, creating it when needed.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static AggregateEntityModel Transform(AggregateEntityModel model, AggregateEntityUpdateDataContract dc)
        {
            // A null contract skips all copying, so the caller gets back the model it passed in,
            // which may itself be null.
            if (dc != null)
            {
                // A fresh model is created only when none was supplied, so callers must use the
                // returned reference rather than assume their argument was filled.
                if (model == null)
                    model = new AggregateEntityModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after loading means the current and
                // original values match, so only later edits make them differ.
                model.Id.OriginalValue = model.Id.Value;

                // Optional ids are copied only when the contract carries them. A null here leaves
                // the model's existing value untouched, so merging a sparse contract into an
                // existing model keeps what it already had.
                if (dc.AggregationZero2OneId != null)
                {
                    model.AggregationZero2OneId.Value = dc.AggregationZero2OneId;
                    model.AggregationZero2OneId.OriginalValue = model.AggregationZero2OneId.Value;
                }

                if (dc.AggregationZero2ManyIds != null)
                {
                    // The id list is rebuilt as a node collection of Int64ValueNode. MarkAsSaved
                    // runs after both Value and OriginalValue are set.
                    model.AggregationZero2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase<Int64ValueNode>(dc.AggregationZero2ManyIds);
                    model.AggregationZero2ManyIds.OriginalValue = model.AggregationZero2ManyIds.Value;
                    model.AggregationZero2ManyIds.MarkAsSaved();
                }

                // Unlike the zero-to-one id above, this id is copied without a null check, so the
                // contract's value always overwrites the model's.
                model.AggregationOne2OneId.Value = dc.AggregationOne2OneId;
                model.AggregationOne2OneId.OriginalValue = model.AggregationOne2OneId.Value;

                // The one-to-many ids are likewise converted with no null guard, so this
                // collection is replaced on every call.
                model.AggregationOne2ManyIds.Value = SOAAdapter.TransformToNodeCollectionBase<Int64ValueNode>(dc.AggregationOne2ManyIds);
                model.AggregationOne2ManyIds.OriginalValue = model.AggregationOne2ManyIds.Value;
                model.AggregationOne2ManyIds.MarkAsSaved();

                if (dc.ComplexEntityAggregationsId != null)
                {
                    model.ComplexEntityAggregationsId.Value = dc.ComplexEntityAggregationsId;
                    model.ComplexEntityAggregationsId.OriginalValue = model.ComplexEntityAggregationsId.Value;
                }

                // The version number is copied on every call, so a merged model always carries the
                // contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }

            return model;
        }

        /// <summary>
        /// Merges a custom list of aggregate entity update data contracts into a list of aggregate entity model nodes.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<AggregateEntityModelValueNode> Transform(NodeBase<AggregateEntityModelValueNode> list, CustomListDataContract<AggregateEntityUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list exactly as passed, which may be null.
            // HasMoreChildNodes is then left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AggregateEntityModelValueNode>();

                // The paging flag is taken from the contract batch before any items are merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by their model's InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, and every existing node must hold a
                // non-null Value.
                Dictionary<Guid, AggregateEntityModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AggregateEntityModel model;

                foreach (var entity in dcs.Items)
                {
                    // Example: the list holds model A, and the batch holds A' (same UID as A) and
                    // B. A is updated in place from A', and a new node built from B is appended.
                    if (!dictionary.ContainsKey(entity.InternalUID))
                    {
                        model = Transform(null, entity);
                        list.AddChildNode(new AggregateEntityModelValueNode(model));
                        // The new model is also added to the index, so a later contract in the
                        // same batch with the same UID updates this model instead of appending a
                        // second node.
                        dictionary.Add(entity.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed here, because Transform fills the indexed
                        // model in place.
                        Transform(dictionary[entity.InternalUID], entity);
                    }
                }
            }

            return list;
        }
        #endregion 

        #region CompositeEntity Transformation To from DataContract

        /// <summary>
        /// Transforms a composite entity model to a new CompositeEntityDataContract .
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CompositeEntityDataContract Transform(CompositeEntityModel model)
        {
           // A null model yields a null contract.
           CompositeEntityDataContract dc = null;

           if (model != null)
           {
              dc = new CompositeEntityDataContract();

              if (model != null)
                 dc.InternalUID = model.InternalUID;

              // A child is converted only when its node exists and holds a value. Otherwise the
              // contract property keeps its default.
              if (model.CompositionZero2One != null && model.CompositionZero2One.HasValue)
              {
                 dc.CompositionZero2One = Transform(model.CompositionZero2One.Value);
              }

              if (model.CompositionZero2Many != null)
              {
                 // Child collections are converted whenever the node exists, even if it has no
                 // children. The result comes from TransformToCUDList.
                 dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
              }

              if (model.CompositionOne2One != null && model.CompositionOne2One.HasValue)
              {
                 dc.CompositionOne2One = Transform(model.CompositionOne2One.Value);
              }

              if (model.CompositionOne2Many != null)
              {
                 dc.CompositionOne2Many = TransformToCUDList(model.CompositionOne2Many);
              }

              if (model.Id != null && model.Id.HasValue)
              {
                 // The node's Value is itself unwrapped with .Value, and this is reached only
                 // after HasValue has been checked.
                 dc.Id = model.Id.Value.Value;
              }

              if (model.ComplexEntityCompositionsId != null && model.ComplexEntityCompositionsId.HasValue)
              {
                 dc.ComplexEntityCompositionsId = model.ComplexEntityCompositionsId.Value;
              }

              // Audit data is filled only in this plain conversion. The create and update
              // conversions below do not call FillAuditData.
              ModelHelper.FillAuditData(dc, model);
           }

           return dc;
        }

        /// <summary>
        /// Transforms a list of CompositeEntityModelValueNodes to a data contract with custom list
        /// </summary>
        /// <param name="models">List of model node values to transform</param>
        /// <returns>DC custom list</returns>
        public static CustomListDataContract<CompositeEntityDataContract> Transform(NodeBase<CompositeEntityModelValueNode> models)
        {
           CustomListDataContract<CompositeEntityDataContract> dcs = null;

           // A null list or one without child nodes returns null rather than an empty contract
           // list.
           if (models != null && models.HasChildNodes)
           {
              dcs = new CustomListDataContract<CompositeEntityDataContract>();
              dcs.Items = new CustomList<CompositeEntityDataContract>();

              foreach (CompositeEntityModelValueNode modelNode in models.ChildNodes)
              {
                 // Items keep the order of the child nodes, one contract per node.
                 dcs.Items.Add(Transform(modelNode.Value));
              }
           }

           return dcs;
        }

        /// <summary>
        /// Transforms an insertable composite entity model to a new CompositeEntityCreateDataContract .
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CompositeEntityCreateDataContract TransformToCreate(CompositeEntityModel model)
        {
           // This builds the same mapping as the plain Transform, but without audit data or a
           // version number.
           CompositeEntityCreateDataContract dc = null;

           if (model != null)
           {
              dc = new CompositeEntityCreateDataContract();

              if (model != null)
                 dc.InternalUID = model.InternalUID;

              // Nested children use the plain Transform even here, so child contracts are plain
              // contracts.
              if (model.CompositionZero2One != null && model.CompositionZero2One.HasValue)
              {
                 dc.CompositionZero2One = Transform(model.CompositionZero2One.Value);
              }

              if (model.CompositionZero2Many != null)
              {
                 dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
              }

              if (model.CompositionOne2One != null && model.CompositionOne2One.HasValue)
              {
                 dc.CompositionOne2One = Transform(model.CompositionOne2One.Value);
              }

              if (model.CompositionOne2Many != null)
              {
                 dc.CompositionOne2Many = TransformToCUDList(model.CompositionOne2Many);
              }

              if (model.Id != null && model.Id.HasValue)
              {
                 dc.Id = model.Id.Value.Value;
              }

              if (model.ComplexEntityCompositionsId != null && model.ComplexEntityCompositionsId.HasValue)
              {
                 dc.ComplexEntityCompositionsId = model.ComplexEntityCompositionsId.Value;
              }
           }

           return dc;
        }

        /// <summary>
        /// Transforms a list of CompositeEntityModelValueNodes to an insertable data contract with custom list
        /// </summary>
        /// <param name="models">List of model node values to transform</param>
        /// <returns>DC custom list</returns>
        public static CustomListDataContract<CompositeEntityCreateDataContract> TransformToCreate(NodeBase<CompositeEntityModelValueNode> models)
        {
           CustomListDataContract<CompositeEntityCreateDataContract> dcs = null;

           // Null or childless input returns null, matching the plain list overload.
           if (models != null && models.HasChildNodes)
           {
              dcs = new CustomListDataContract<CompositeEntityCreateDataContract>();
              dcs.Items = new CustomList<CompositeEntityCreateDataContract>();

              foreach (CompositeEntityModelValueNode modelNode in models.ChildNodes)
              {
                 dcs.Items.Add(TransformToCreate(modelNode.Value));
              }
           }

           return dcs;
        }

        /// <summary>
        /// Transforms an updateable composite entity model to a new CompositeEntityUpdateDataContract .
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CompositeEntityUpdateDataContract TransformToUpdate(CompositeEntityModel model)
        {
           // This follows the create mapping and adds the version number.
           CompositeEntityUpdateDataContract dc = null;

           if (model != null)
           {
              dc = new CompositeEntityUpdateDataContract();

              if (model != null)
                 dc.InternalUID = model.InternalUID;

              if (model.CompositionZero2One != null && model.CompositionZero2One.HasValue)
              {
                 dc.CompositionZero2One = Transform(model.CompositionZero2One.Value);
              }

              if (model.CompositionZero2Many != null)
              {
                 dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
              }

              if (model.CompositionOne2One != null && model.CompositionOne2One.HasValue)
              {
                 dc.CompositionOne2One = Transform(model.CompositionOne2One.Value);
              }

              if (model.CompositionOne2Many != null)
              {
                 dc.CompositionOne2Many = TransformToCUDList(model.CompositionOne2Many);
              }

              if (model.Id != null && model.Id.HasValue)
              {
                 dc.Id = model.Id.Value.Value;
              }

              if (model.ComplexEntityCompositionsId != null && model.ComplexEntityCompositionsId.HasValue)
              {
                 dc.ComplexEntityCompositionsId = model.ComplexEntityCompositionsId.Value;
              }

              // The version is copied only when present. Otherwise dc.VersionNumber keeps its
              // default.
              if (model.VersionNumber != null && model.VersionNumber.HasValue)
              {
                 dc.VersionNumber = model.VersionNumber.Value.Value;
              }
           }

           return dc;
        }

        /// <summary>
        /// Transforms a list of CompositeEntityModelValueNodes to an updateable data contract with custom list
        /// </summary>
        /// <param name="models">List of model node values to transform</param>
        /// <returns>DC custom list</returns>
        public static CustomListDataContract<CompositeEntityUpdateDataContract> TransformToUpdate(NodeBase<CompositeEntityModelValueNode> models)
        {
           CustomListDataContract<CompositeEntityUpdateDataContract> dcs = null;

           // Null or childless input returns null. Otherwise each child node is converted with
           // TransformToUpdate, in order.
           if (models != null && models.HasChildNodes)
           {
              dcs = new CustomListDataContract<CompositeEntityUpdateDataContract>();
              dcs.Items = new CustomList<CompositeEntityUpdateDataContract>();

              foreach (CompositeEntityModelValueNode modelNode in models.ChildNodes)
              {
                 dcs.Items.Add(TransformToUpdate(modelNode.Value));
              }
           }

           return dcs;
        }
        #endregion
    }
}
