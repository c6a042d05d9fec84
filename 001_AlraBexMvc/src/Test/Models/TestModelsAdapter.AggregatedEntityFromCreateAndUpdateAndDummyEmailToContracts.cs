/*
 * Converts between service data contracts and MVC models in two directions. AggregatedEntity
 * create and update contracts become models: each value is copied, and its OriginalValue is set to
 * match, so the result starts with no pending edits. The list overloads merge contracts into an
 * existing node tree by InternalUID, updating matching models in place and appending unknown ones.
 * DummyEmail models go the other way, into plain, create or update contracts, copying only the
 * fields whose wrapper exists and has a value. Their list overloads map child nodes one by one. No
 * state is kept between calls; only the passed-in models and node lists are mutated.
 */
#region Designer Generated
namespace AlraBex.Mvc.Test.Models
{
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;


	using AlraBex.Services.Contracts.Test;


	public static partial class TestModelsAdapter
	{
		#region AggregatedEntity

		
        /// <summary>
        /// AggregatedEntity Transform - DTO to model
        /// </summary>
		public static AggregatedEntityModel Transform(AggregatedEntityModel model, AggregatedEntityCreateDataContract dc)
		{
			// A null contract returns the model argument as given, which may itself be null; no
			// new model is built in that case.
			if(dc != null)
            {
				// Only a null model gets a fresh instance; otherwise the caller's model is
				// overwritten in place, so anyone holding that reference sees the new values.
				if(model == null)
                {
					model = new AggregatedEntityModel();
				}

                    // Value and OriginalValue are set to the same thing for each field, so after
                    // this call the model compares as unchanged against the data it was loaded
                    // from.
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;

                    // A null child contract leaves the current child value alone rather than
                    // clearing it; otherwise the Transform overload matching the child's contract
                    // type receives the existing child, so it can be updated rather than replaced.
                    if(dc.ChildEntity != null)
                    {
                        model.ChildEntity.Value = Transform(model.ChildEntity.Value, dc.ChildEntity);
                        model.ChildEntity.OriginalValue = model.ChildEntity.Value;
                    }

                    // A null or empty child list keeps whatever children the model already had, so
                    // a contract with zero children never removes children here.
                    if(dc.ChildEntities != null && dc.ChildEntities.Count > 0)
                    {
                        model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
                        model.ChildEntities.OriginalValue = model.ChildEntities.Value;
                    }

            }
			return model;
		}

		/// <summary>
        /// AggregatedEntity Transform - DTO to model
        /// </summary>
        public static NodeBase<AggregatedEntityModelValueNode> Transform(NodeBase<AggregatedEntityModelValueNode> list, CustomListDataContract<AggregatedEntityCreateDataContract> dcs)
        {
            // With a null or empty contract list the node list is returned as passed, possibly
            // null, and its HasMoreChildNodes flag is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AggregatedEntityModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty call, so it reflects the
                // latest batch rather than an accumulation.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID, so an incoming contract that matches
                // one updates that model instead of adding a second node for it.
                Dictionary<Guid, AggregatedEntityModel> dict = list.ToDictionary<AggregatedEntityModelValueNode, Guid, AggregatedEntityModel>(o => (o.Value.InternalUID), o => o.Value);

                AggregatedEntityModel model;
                foreach (AggregatedEntityCreateDataContract dc in dcs.Items)
                {
                    // Example: the list holds models A and B, and the contracts are A and C. A is
                    // updated in place, C is appended after B, and B stays; nodes missing from the
                    // contracts are never removed.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, (AggregatedEntityCreateDataContract)dc);
                        list.AddChildNode(new AggregatedEntityModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding another node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the model found in the dictionary
                        // is mutated in place.
                        Transform(dict[dc.InternalUID], (AggregatedEntityCreateDataContract)dc);
                    }
                }
            }

            return list;
        }
        

        
        /// <summary>
        /// AggregatedEntity Transform - DTO to model
        /// </summary>
		public static AggregatedEntityModel Transform(AggregatedEntityModel model, AggregatedEntityUpdateDataContract dc)
		{
			// A null contract returns the model argument unchanged, exactly as in the create
			// overload.
			if(dc != null)
            {
				if(model == null)
                {
					model = new AggregatedEntityModel();
				}

                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;

                    if(dc.ChildEntity != null)
                    {
                        model.ChildEntity.Value = Transform(model.ChildEntity.Value, dc.ChildEntity);
                        model.ChildEntity.OriginalValue = model.ChildEntity.Value;
                    }

                    if(dc.ChildEntities != null && dc.ChildEntities.Count > 0)
                    {
                        model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
                        model.ChildEntities.OriginalValue = model.ChildEntities.Value;
                    }

                    // VersionNumber is the one field this overload copies that the create overload
                    // does not, and it gets the same Value/OriginalValue treatment.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
			return model;
		}

		/// <summary>
        /// AggregatedEntity Transform - DTO to model
        /// </summary>
        public static NodeBase<AggregatedEntityModelValueNode> Transform(NodeBase<AggregatedEntityModelValueNode> list, CustomListDataContract<AggregatedEntityUpdateDataContract> dcs)
        {
            // A null or empty list of contracts returns the node list unchanged, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AggregatedEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AggregatedEntityModel> dict = list.ToDictionary<AggregatedEntityModelValueNode, Guid, AggregatedEntityModel>(o => (o.Value.InternalUID), o => o.Value);

                AggregatedEntityModel model;
                foreach (AggregatedEntityUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, (AggregatedEntityUpdateDataContract)dc);
                        list.AddChildNode(new AggregatedEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], (AggregatedEntityUpdateDataContract)dc);
                    }
                }
            }

            return list;
        }
        

		#endregion
		#region DummyEmail

		

		/// <summary>
        /// Creates one object of the (Service Proxy) DataContract type DummyEmailDataContract based on the given model of type DummyEmailModel.
        /// </summary>
        public static DummyEmailDataContract Transform(DummyEmailModel model)
        {
            
            // A null model yields a null contract rather than an empty one.
            DummyEmailDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DummyEmailDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                            
                // Fields whose wrapper is null or has no value are skipped and keep the contract's
                // own defaults.
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dataContract.EmailAddress = model.EmailAddress.Value;
                }
                            
                if (model.EmailType != null && model.EmailType.HasValue)
                {
                    // EmailType's wrapper Value carries a further Value, which is what gets
                    // assigned to the contract.
                    dataContract.EmailType = model.EmailType.Value.Value;
                }
                            
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice in the same way as EmailType.
                    dataContract.Id = model.Id.Value.Value;
                }
                            
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    // OwnerId assigns the wrapper's Value directly, with no second unwrap.
                    dataContract.OwnerId = model.OwnerId.Value;
                }
                            

                // Only this plain contract gets audit data; the create and update mappings below
                // do not call FillAuditData.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Creates a list of the (Service Proxy) DataContract type DummyEmailDataContract based on the given list of models.
        /// </summary>
        public static CustomListDataContract<DummyEmailDataContract> Transform(NodeBase<DummyEmailModelValueNode> models)
        {
            CustomListDataContract<DummyEmailDataContract> dataContracts = null;
            // A null list or one without child nodes returns null, not an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DummyEmailDataContract>();
                dataContracts.Items = new CustomList<DummyEmailDataContract>();
                foreach (DummyEmailModelValueNode model in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload; a node holding a
                    // null model adds a null entry to Items.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Creates one object of the (Service Proxy) DataContract type DummyEmailCreateDataContract based on the given model of type DummyEmailModel.
        /// </summary>
        public static DummyEmailCreateDataContract TransformToCreate(DummyEmailModel model)
        {
            
            // A null model returns null.
            DummyEmailCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DummyEmailCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                            
                // As in the plain mapping, only present wrappers that hold a value are copied.
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dataContract.EmailAddress = model.EmailAddress.Value;
                }
                            
                if (model.EmailType != null && model.EmailType.HasValue)
                {
                    dataContract.EmailType = model.EmailType.Value.Value;
                }
                            
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                            
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    dataContract.OwnerId = model.OwnerId.Value;
                }
                            
            }

            return dataContract;
        }

        /// <summary>
        /// Creates a list of the (Service Proxy) DataContract type DummyEmailCreateDataContract based on the given list of models.
        /// </summary>
        public static CustomListDataContract<DummyEmailCreateDataContract> TransformToCreate(NodeBase<DummyEmailModelValueNode> models)
        {
            CustomListDataContract<DummyEmailCreateDataContract> dataContracts = null;
            // Null or childless input gives null, so callers must handle a null result as well as
            // a filled list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DummyEmailCreateDataContract>();
                dataContracts.Items = new CustomList<DummyEmailCreateDataContract>();
                foreach (DummyEmailModelValueNode model in models.ChildNodes)
                {
                    // Order of Items follows the order of the child nodes.
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Creates one object of the (Service Proxy) DataContract type DummyEmailUpdateDataContract based on the given model of type DummyEmailModel.
        /// </summary>
        public static DummyEmailUpdateDataContract TransformToUpdate(DummyEmailModel model)
        {
            
            // A null model returns null.
            DummyEmailUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DummyEmailUpdateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                            
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dataContract.EmailAddress = model.EmailAddress.Value;
                }
                            
                if (model.EmailType != null && model.EmailType.HasValue)
                {
                    dataContract.EmailType = model.EmailType.Value.Value;
                }
                            
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                            
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    dataContract.OwnerId = model.OwnerId.Value;
                }
                            
                // VersionNumber is unwrapped twice, like EmailType and Id, and is copied only into
                // the update contract.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
                            
            }

            return dataContract;
        }

        /// <summary>
        /// Creates a list of the (Service Proxy) DataContract type DummyEmailUpdateDataContract based on the given list of models.
        /// </summary>
        public static CustomListDataContract<DummyEmailUpdateDataContract> TransformToUpdate(NodeBase<DummyEmailModelValueNode> models)
        {
            CustomListDataContract<DummyEmailUpdateDataContract> dataContracts = null;
            // Null or childless input gives null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DummyEmailUpdateDataContract>();
                dataContracts.Items = new CustomList<DummyEmailUpdateDataContract>();
                foreach (DummyEmailModelValueNode model in models.ChildNodes)
                {
                    // Each child is mapped with TransformToUpdate, so every item carries its
                    // VersionNumber when that value is set.
                    dataContracts.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dataContracts;
        }
        

		#endregion
	}
}
#endregion
