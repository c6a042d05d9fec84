/*
 * Converts email and composition entity records between service data contracts and front-end
 * models, in both directions. Contract-to-model overloads fill a given model or a new one, storing
 * each copied value as both Value and OriginalValue. Their list forms merge a contract list into a
 * node tree by InternalUID, updating nodes already present and appending the rest.
 * Model-to-contract overloads for the composition entity build fresh plain, create or update
 * contracts, copying only fields that hold a value, and their list forms call the single-item
 * overload on each child node in order.
 */
using AlraBex.Mvc.Test.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
		#region DummyEmailModel
        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailDataContract"/> <paramref name="dc"/>
        /// to FRONTEND.<seealso cref="DummyEmailModel"/>
        /// </summary>
        public static DummyEmailModel Transform(DummyEmailModel model, AlraBex.Services.Contracts.Test.DummyEmailDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null, and
            // no fields are reset.
            if (dc != null)
            {
                // Passing null asks for a new model. Passing an existing one overwrites its fields
                // in place and returns that same instance, which the list overload relies on to
                // update tree nodes without replacing them.
                if (model == null )
                {
                    model = new DummyEmailModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Reading back model.Id.Value rather than dc.Id stores whatever the property holds
                // after assignment, so Value and OriginalValue start equal and later edits can be
                // compared against this baseline. The same pattern repeats for each field below.
                model.Id.OriginalValue = model.Id.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.EmailType.Value = dc.EmailType;
                model.EmailType.OriginalValue = model.EmailType.Value;
                // When the contract carries no owner, OwnerId is not cleared: the model keeps
                // whatever its OwnerId already held, which for a reused model is its earlier
                // owner.
                if (dc.OwnerId != null)
                {
                    model.OwnerId.Value = dc.OwnerId.Value;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }

                // Audit fields are copied only for this plain contract; the create and update
                // overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Returns the caller's instance when one was passed, a newly created model when only
            // the contract was given, or null when both were null.
            return model;
        }

        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailDataContract"/> <paramref name="dcs"/>
        /// to FRONTEND.List of models containing <see cref="DummyEmailModel"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.DummyEmailDataContract> dcs)
        {
            // An empty or null contract list returns the tree argument as given, possibly null,
            // and leaves its HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode>();
                }
                // The flag is overwritten from the incoming contract list on each non-empty call,
                // so after several merges it reflects only the last batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the models already in the tree by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID, so the tree must
                // hold unique keys before merging, and it dereferences o.Value, so every node
                // needs a value.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DummyEmailModel model = null;
                foreach (AlraBex.Services.Contracts.Test.DummyEmailDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and contracts arrive as B, A, B. The first B is
                    // new, gets a node appended and enters the index; A is found and updated in
                    // place; the second B is now found too, so it overwrites the first B's model
                    // instead of adding a duplicate node. The tree ends as A, B.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // A null model argument forces a new instance, so a newly appended node
                        // never shares its model with an existing node.
                        model = Transform(null, dc);
                        list.AddChildNode(new DummyEmailModelValueNode(model));
                        // Registering the new model keeps later contracts with the same
                        // InternalUID in this batch from adding a second node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the model is updated in place and
                        // its node already refers to that same instance.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion
		#region DummyEmailModel
        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailCreateDataContract"/> <paramref name="dc"/>
        /// to FRONTEND.<seealso cref="DummyEmailModel"/>
        /// </summary>
        public static DummyEmailModel Transform(DummyEmailModel model, AlraBex.Services.Contracts.Test.DummyEmailCreateDataContract dc)
        {
            // Same field mapping as the plain contract overload, applied to create contracts,
            // without audit fill and without a version number.
            if (dc != null)
            {
                if (model == null )
                {
                    model = new DummyEmailModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.EmailType.Value = dc.EmailType;
                model.EmailType.OriginalValue = model.EmailType.Value;
                if (dc.OwnerId != null)
                {
                    model.OwnerId.Value = dc.OwnerId.Value;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailCreateDataContract"/> <paramref name="dcs"/>
        /// to FRONTEND.List of models containing <see cref="DummyEmailModel"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.DummyEmailCreateDataContract> dcs)
        {
            // Same merge as the plain contract list overload, but each item goes through the
            // create contract mapping, so merged models receive no audit data.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DummyEmailModel model = null;
                foreach (AlraBex.Services.Contracts.Test.DummyEmailCreateDataContract dc in dcs.Items)
                {
                    // Looking up InternalUID first means a create contract whose InternalUID is
                    // already in the tree overwrites that model's fields instead of appending a
                    // node.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DummyEmailModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion
		#region DummyEmailModel
        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailUpdateDataContract"/> <paramref name="dc"/>
        /// to FRONTEND.<seealso cref="DummyEmailModel"/>
        /// </summary>
        public static DummyEmailModel Transform(DummyEmailModel model, AlraBex.Services.Contracts.Test.DummyEmailUpdateDataContract dc)
        {
            // Update contracts map the same fields plus VersionNumber; audit data is not copied.
            if (dc != null)
            {
                if (model == null )
                {
                    model = new DummyEmailModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.EmailType.Value = dc.EmailType;
                model.EmailType.OriginalValue = model.EmailType.Value;
                if (dc.OwnerId != null)
                {
                    model.OwnerId.Value = dc.OwnerId.Value;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }

                // VersionNumber is copied without a null check, unlike OwnerId, so the contract's
                // value always becomes both Value and OriginalValue.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.DummyEmailUpdateDataContract"/> <paramref name="dcs"/>
        /// to FRONTEND.List of models containing <see cref="DummyEmailModel"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.DummyEmailUpdateDataContract> dcs)
        {
            // Merge by InternalUID identical to the lists above, delegating each item to the
            // update mapping, so existing models also get their VersionNumber refreshed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DummyEmailModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DummyEmailModel model = null;
                foreach (AlraBex.Services.Contracts.Test.DummyEmailUpdateDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DummyEmailModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion
		#region CompositionEntity2Model
        /// <summary>
        /// Transform from FRONTEND.<see cref="CompositionEntity2Model"/> <paramref name="model"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2DataContract"/>
        /// </summary>
        public static AlraBex.Services.Contracts.Test.CompositionEntity2DataContract Transform(CompositionEntity2Model model)
        {
            // Starts as null so a null model yields a null contract rather than an empty one.
            AlraBex.Services.Contracts.Test.CompositionEntity2DataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AlraBex.Services.Contracts.Test.CompositionEntity2DataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Id is copied only when the model's Id wrapper exists and holds a value;
                // otherwise the contract's Id keeps whatever the new contract starts with.
                // Value.Value unwraps the nullable held in the wrapper.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                // Audit data travels only with the plain contract; TransformToCreate and
                // TransformToUpdate below omit this call.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }
        /// <summary>
        /// Transform from FRONTEND.List of models containing <see cref="CompositionEntity2Model"/> <paramref name="models"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2DataContract"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2DataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2DataContract> dcs = null;
            // A null tree or one without child nodes returns null, not an empty list, so callers
            // need a null check before reading Items.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2DataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CompositionEntity2DataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Contracts are added in child-node order; a node whose Value is null adds a
                    // null entry, since the single-item overload returns null for a null model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Transform from FRONTEND.<see cref="CompositionEntity2Model"/> <paramref name="model"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract"/>
        /// </summary>
        public static AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract TransformToCreate(CompositionEntity2Model model)
        {
            AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract dataContract = null;
            // Create contracts take InternalUID and Id only; neither audit data nor a version
            // number is set.
            if (model != null)
            {
                dataContract = new AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

            }

            return dataContract;
        }
        /// <summary>
        /// Transform from FRONTEND.List of models containing <see cref="CompositionEntity2Model"/> <paramref name="models"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child node maps through TransformToCreate in order; as in the plain
                    // list, null models become null entries and a tree without children gives
                    // null.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Transform from FRONTEND.<see cref="CompositionEntity2Model"/> <paramref name="model"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract"/>
        /// </summary>
        public static AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract TransformToUpdate(CompositionEntity2Model model)
        {
            AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract dataContract = null;
            // Update contracts copy InternalUID, Id and, when present, VersionNumber, but no audit
            // data.
            if (model != null)
            {
                dataContract = new AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                // A model whose VersionNumber wrapper is missing or empty leaves the contract's
                // VersionNumber as the new contract starts.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dataContract;
        }
        /// <summary>
        /// Transform from FRONTEND.List of models containing <see cref="CompositionEntity2Model"/> <paramref name="models"/>
        /// to TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Same null and ordering rules as the other model-list overloads, using the
                    // update mapping for each node.
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
		#endregion
		#region CompositionEntity2Model
        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2DataContract"/> <paramref name="dc"/>
        /// to FRONTEND.<seealso cref="CompositionEntity2Model"/>
        /// </summary>
        public static CompositionEntity2Model Transform(CompositionEntity2Model model, AlraBex.Services.Contracts.Test.CompositionEntity2DataContract dc)
        {
            // Only InternalUID, Id and audit data are copied for the composition entity; a null
            // contract returns the model argument unchanged, and a null model is replaced by a new
            // one.
            if (dc != null)
            {
                if (model == null )
                {
                    model = new CompositionEntity2Model();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform from TEST.<see cref="AlraBex.Services.Contracts.Test.CompositionEntity2DataContract"/> <paramref name="dcs"/>
        /// to FRONTEND.List of models containing <see cref="CompositionEntity2Model"/>
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionEntity2DataContract> dcs)
        {
            // Merges contracts into the tree by InternalUID exactly as the email overloads do: the
            // same index, duplicate handling, in-place updates and HasMoreChildNodes copy apply.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity2ModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As above, duplicate InternalUIDs among existing nodes make ToDictionary throw
                // before any contract is read.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompositionEntity2Model model = null;
                foreach (AlraBex.Services.Contracts.Test.CompositionEntity2DataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompositionEntity2ModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the same tree instance that was passed in when one was given, so callers
            // holding a reference see the merged nodes without reassigning.
            return list;
        }
		#endregion
	}
}
