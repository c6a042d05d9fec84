/*
 * Maps Test service data contracts to MVC models and back, for a radio button matrix entity and an
 * aggregation entity. Contract-to-model overloads fill an existing model or a new one, setting
 * each field's Value and OriginalValue to the same incoming value. List overloads merge a contract
 * list into a tree node by InternalUID. Model-to-contract methods copy only wrapped fields that
 * are non-null and have a value. Their list versions map each child node in order into a new
 * contract list.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Linq;
    using AlraBex.Services.Contracts.Test;

    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Fills a model from a read contract. A null contract returns the model argument as
        /// passed, which may itself be null. Id, Content and Answer are written to without null
        /// checks, so any model passed in must already hold those wrappers. After the call, Value
        /// and OriginalValue agree for each copied field.
        /// </summary>
        public static ElementsFullSampleRadioButtonMatrixEntityModel Transform(ElementsFullSampleRadioButtonMatrixEntityModel model, ElementsFullSampleRadioButtonMatrixEntityDataContract dc)
        {
            if (dc!=null)
            {
                if (model==null)
                {
                    model = new ElementsFullSampleRadioButtonMatrixEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                model.Answer.Value = dc.Answer;
                model.Answer.OriginalValue = model.Answer.Value;
                // Audit data is copied here only. The create and update contract overloads below
                // do not copy it.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }            
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a tree node. A null or empty contract list returns
        /// the node untouched, so a null node stays null and HasMoreChildNodes is not reset.
        /// Otherwise the node is created if needed, and HasMoreChildNodes takes the contract list's
        /// HasMoreEntities flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityDataContract> dcs)
        {
            if (dcs!=null && dcs.Count>0)
            {
                if (list==null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the node's existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID. Example: children A and B merged with
                // contracts B and C. B's model is refilled in place, C is appended, and A stays
                // even though the page lacks it, giving A, B, C.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new ElementsFullSampleRadioButtonMatrixEntityModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same page refills this model instead of appending a second node.
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The call's return value is ignored, because the existing model object is
                        // filled in place.
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }            
            return list;
        }

        /// <summary>
        /// Same field copy as the read overload for the create contract, but without audit data or
        /// VersionNumber.
        /// </summary>
        public static ElementsFullSampleRadioButtonMatrixEntityModel Transform(ElementsFullSampleRadioButtonMatrixEntityModel model, ElementsFullSampleRadioButtonMatrixEntityCreateDataContract dc)
        {
            if (dc!=null)
            {
                if (model==null)
                {
                    model = new ElementsFullSampleRadioButtonMatrixEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                model.Answer.Value = dc.Answer;
                model.Answer.OriginalValue = model.Answer.Value;
            }            
            return model;
        }

        /// <summary>
        /// Same merge rules as the read-contract list overload: empty input leaves the node alone,
        /// existing UIDs are refilled and new UIDs are appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityCreateDataContract> dcs)
        {
            if (dcs!=null && dcs.Count>0)
            {
                if (list==null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new ElementsFullSampleRadioButtonMatrixEntityModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }            
            return list;
        }

        /// <summary>
        /// The update contract also carries VersionNumber. It gets the same Value and OriginalValue
        /// treatment as the other fields, and no audit data is copied.
        /// </summary>
        public static ElementsFullSampleRadioButtonMatrixEntityModel Transform(ElementsFullSampleRadioButtonMatrixEntityModel model, ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract dc)
        {
            if (dc!=null)
            {
                if (model==null)
                {
                    model = new ElementsFullSampleRadioButtonMatrixEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                model.Answer.Value = dc.Answer;
                model.Answer.OriginalValue = model.Answer.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }            
            return model;
        }

        /// <summary>
        /// Same merge rules as the other list overloads, with each item filled through the
        /// update-contract overload so VersionNumber is kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract> dcs)
        {
            if (dcs!=null && dcs.Count>0)
            {
                if (list==null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new ElementsFullSampleRadioButtonMatrixEntityModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }            
            return list;
        }

        /// <summary>
        /// Builds a read contract from an aggregation model, or returns null for a null model.
        /// InternalUID is always copied. Name and Id are copied only when their wrapper exists and
        /// reports a value; otherwise the contract keeps its default.
        /// </summary>
        public static AggregationEntityDataContract Transform(AggregationEntityModel model)
        {
            AggregationEntityDataContract dc = null;
            if (model!=null)
            {                
                dc = new AlraBex.Services.Contracts.Test.AggregationEntityDataContract();
                if (model!=null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Name!=null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id!=null && model.Id.HasValue)
                {
                    // Id.Value is itself nullable here, so the second .Value unwraps it into the
                    // contract's Id.
                    dc.Id = model.Id.Value.Value;
                }

                // Copies audit data from model to contract, the reverse of the helper used in the
                // contract-to-model direction.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }            
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child's
        /// model is mapped in child order. HasMoreEntities is not set on the result.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityDataContract> dcs = null;
            if (models!=null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregationEntityDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry rather than being skipped.
                    dcs.Items.Add(Transform(item.Value));
                }
            }            
            return dcs;
        }

        /// <summary>
        /// Same copy as the read-contract mapping, but no audit data is filled on the create
        /// contract.
        /// </summary>
        public static AggregationEntityCreateDataContract TransformToCreate(AggregationEntityModel model)
        {
            AggregationEntityCreateDataContract dc = null;
            if (model!=null)
            {                
                dc = new AlraBex.Services.Contracts.Test.AggregationEntityCreateDataContract();
                if (model!=null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Name!=null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id!=null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

            }            
            return dc;
        }

        /// <summary>
        /// Null or childless input yields null. Otherwise there is one create contract per child,
        /// in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityCreateDataContract> dcs = null;
            if (models!=null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregationEntityCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregationEntityCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
            }            
            return dcs;
        }

        /// <summary>
        /// Like the create mapping, plus VersionNumber when the model has one. Without it, the
        /// contract's VersionNumber stays at its default.
        /// </summary>
        public static AggregationEntityUpdateDataContract TransformToUpdate(AggregationEntityModel model)
        {
            AggregationEntityUpdateDataContract dc = null;
            if (model!=null)
            {                
                dc = new AlraBex.Services.Contracts.Test.AggregationEntityUpdateDataContract();
                if (model!=null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Name!=null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id!=null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber!=null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }            
            return dc;
        }

        /// <summary>
        /// Maps the matrix model to an update contract. Content, Answer, Id and VersionNumber are
        /// each copied only when their wrapper is non-null and has a value. No audit data is
        /// copied.
        /// </summary>
        public static ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract TransformToUpdate(ElementsFullSampleRadioButtonMatrixEntityModel model)
        {
            ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract dc = null;
            if (model!=null)
            {                
                dc = new AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract();
                if (model!=null)
                {
                    dc.InternalUID = model.InternalUID;

                }
                if (model.Content!=null && model.Content.HasValue)
                {
                    dc.Content = model.Content.Value;
                }
                if (model.Answer!=null && model.Answer.HasValue)
                {
                    dc.Answer = model.Answer.Value;
                }
                if (model.Id!=null && model.Id.HasValue)
                {
                    // Id and VersionNumber hold nullable values and are unwrapped twice. Content
                    // and Answer are assigned straight from Value.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber!=null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }            
            return dc;
        }

        /// <summary>
        /// Null or childless input yields null. Otherwise the result holds one update contract per
        /// child, in child order, without a HasMoreEntities flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract> dcs = null;
            if (models!=null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }            
            return dcs;
        }
    }
}
