using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlraBex.Mvc.Test.Models
{
    using System.Linq;
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Provides methods to translate between UI model and data contracts.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region AllAttributesEntityChildModel

        /// <summary>
        /// Converts from UI model to a data contract instance.
        /// </summary>
        /// <param name="model">The UI model which will be used</param>
        /// <returns>The data contract representing all modifications in the UI model.</returns>
        public static AllAttributesEntityChildUpdateDataContract TransformToUpdate(AllAttributesEntityChildModel model)
        {
            AllAttributesEntityChildUpdateDataContract dc = null;
            if (model != null)
            {                
                 dc = new AllAttributesEntityChildUpdateDataContract();
                 if (model != null)
                     { dc.InternalUID = model.InternalUID;}

                // A field is copied only when the model holds a value, so absent fields keep the
                // contract's defaults.
                if (model.Name != null && model.Name.HasValue)
                {                
                    dc.Name = model.Name.Value;
                }

                if (model.IsActive != null && model.IsActive.HasValue)
                {                
                    // The double Value unwraps the node value and then the nullable inside it; the
                    // HasValue check above guards the outer level.
                    dc.IsActive = model.IsActive.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {                
                    dc.Id = model.Id.Value.Value;
                }

                if (model.AllAttributesEntityCompositionId != null && model.AllAttributesEntityCompositionId.HasValue)
                {                
                    dc.AllAttributesEntityCompositionId = model.AllAttributesEntityCompositionId.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {                
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// A list of translations from UI models to data contracts.
        /// </summary>
        /// <param name="models">List of UI models being translated. Models have to be translated one at a time.</param>
        /// <returns>A list of data contract representing the <paramref name="models"/> parameter.</returns>
        public static CustomListDataContract<AllAttributesEntityChildUpdateDataContract> TransformToUpdate(NodeBase<AllAttributesEntityChildModelValueNode> models)
        {
            CustomListDataContract<AllAttributesEntityChildUpdateDataContract> dcs = null;
            // A null list or one with no child nodes yields null rather than an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AllAttributesEntityChildUpdateDataContract>();
                dcs.Items = new CustomList<AllAttributesEntityChildUpdateDataContract>();
                foreach (AllAttributesEntityChildModelValueNode node in models.ChildNodes)
                {
                    // Items keep the order of the child nodes, one contract per node.
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the specified model with data from the corresponding data contract. 
        /// If no model is supplied, creates a new model instance and fills it with the retrieved data. 
        /// If no data contract is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="model">Model being translated from data contract.</param>
        /// <param name="dc">Data contract being translated to model.</param>
        /// <returns>An UI model for the specified data contract.</returns>
        public static AllAttributesEntityChildModel Transform(AllAttributesEntityChildModel model, AllAttributesEntityChildDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AllAttributesEntityChildModel();

                model.InternalUID = dc.InternalUID;

       
                // Id, IsActive and VersionNumber are always copied, while Name and
                // AllAttributesEntityCompositionId are copied only when the contract carries a
                // value, so a null there keeps the model's previous value and original value.
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unchanged, so only later
                // edits in the UI count as modifications.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.AllAttributesEntityCompositionId.HasValue)
                {
                    model.AllAttributesEntityCompositionId.Value = dc.AllAttributesEntityCompositionId;
                    model.AllAttributesEntityCompositionId.OriginalValue = model.AllAttributesEntityCompositionId.Value;
                }

                // Audit data is filled only from the read contract; the create and update
                // overloads leave the model's audit fields as they were.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Fills the specified model list with data from the corresponding data contract collection. 
        /// If no model list is supplied, a new model list instance is created and filled with the retrieved data. 
        /// If no data collection is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="list">Model list that's to be updated with new translated models.</param>
        /// <param name="dcs">Data contracts being translated to models.</param>
        /// <returns>An updated model list with the new data contracts.</returns>
        public static NodeBase<AllAttributesEntityChildModelValueNode> Transform(NodeBase<AllAttributesEntityChildModelValueNode> list, CustomListDataContract<AllAttributesEntityChildDataContract> dcs)
        {
            // An empty or null contract list leaves the model list untouched, including
            // HasMoreChildNodes, and returns it as given, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AllAttributesEntityChildModelValueNode>();
                // The paging flag is taken from the latest batch, overwriting what an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID, which must be unique among the nodes already in the list;
                // ToDictionary throws if two existing nodes share one.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    AllAttributesEntityChildModel model;
                    // A contract whose InternalUID is not yet in the list becomes a new node
                    // appended after the existing ones; a matching one refreshes that model in
                    // place, so node order and identity are kept.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the overload for this contract type, since a plain null
                        // would be ambiguous among the Transform overloads.
                        model = TestModelsAdapter.Transform((AllAttributesEntityChildModel)null, dc);
                        list.AddChildNode(new AllAttributesEntityChildModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }
        
        #endregion

        #region AllAttributesEntityChild

        /// <summary>
        /// Fills the specified model with data from the corresponding data contract. 
        /// If no model is supplied, creates a new model instance and fills it with the retrieved data. 
        /// If no data contract is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="model">Model being translated from data contract.</param>
        /// <param name="dc">Data contract being translated to model.</param>
        /// <returns>An UI model for the specified data contract.</returns>
        public static AllAttributesEntityChildModel Transform(AllAttributesEntityChildModel model, AllAttributesEntityChildCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AllAttributesEntityChildModel();

                model.InternalUID = dc.InternalUID;

       
                // A create contract has no VersionNumber, so that model field is left unchanged
                // here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.AllAttributesEntityCompositionId.HasValue)
                {
                    model.AllAttributesEntityCompositionId.Value = dc.AllAttributesEntityCompositionId;
                    model.AllAttributesEntityCompositionId.OriginalValue = model.AllAttributesEntityCompositionId.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Fills the specified model list with data from the corresponding data contract collection. 
        /// If no model list is supplied, a new model list instance is created and filled with the retrieved data. 
        /// If no data collection is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="list">Model list that's to be updated with new translated models.</param>
        /// <param name="dcs">Data contracts being translated to models.</param>
        /// <returns>An updated model list with the new data contracts.</returns>
        public static NodeBase<AllAttributesEntityChildModelValueNode> Transform(NodeBase<AllAttributesEntityChildModelValueNode> list, CustomListDataContract<AllAttributesEntityChildCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AllAttributesEntityChildModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    AllAttributesEntityChildModel model;
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the create-contract overload of Transform.
                        model = TestModelsAdapter.Transform((AllAttributesEntityChildModel)null, dc);
                        list.AddChildNode(new AllAttributesEntityChildModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }
        
        #endregion

        #region AllAttributesEntityChildUpdate

        /// <summary>
        /// Fills the specified model with data from the corresponding data contract. 
        /// If no model is supplied, creates a new model instance and fills it with the retrieved data. 
        /// If no data contract is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="model">Model being translated from data contract.</param>
        /// <param name="dc">Data contract being translated to model.</param>
        /// <returns>An UI model for the specified data contract.</returns>
        public static AllAttributesEntityChildModel Transform(AllAttributesEntityChildModel model, AllAttributesEntityChildUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AllAttributesEntityChildModel();

                model.InternalUID = dc.InternalUID;

       
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.AllAttributesEntityCompositionId.HasValue)
                {
                    model.AllAttributesEntityCompositionId.Value = dc.AllAttributesEntityCompositionId;
                    model.AllAttributesEntityCompositionId.OriginalValue = model.AllAttributesEntityCompositionId.Value;
                }
                // VersionNumber is copied only from the update contract, whose other fields map as
                // in the read overload.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Fills the specified model list with data from the corresponding data contract collection. 
        /// If no model list is supplied, a new model list instance is created and filled with the retrieved data. 
        /// If no data collection is specified, no filling is performed and the model is returned as is.
        /// </summary>
        /// <param name="list">Model list that's to be updated with new translated models.</param>
        /// <param name="dcs">Data contracts being translated to models.</param>
        /// <returns>An updated model list with the new data contracts.</returns>
        public static NodeBase<AllAttributesEntityChildModelValueNode> Transform(NodeBase<AllAttributesEntityChildModelValueNode> list, CustomListDataContract<AllAttributesEntityChildUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AllAttributesEntityChildModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    AllAttributesEntityChildModel model;
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the update-contract overload of Transform.
                        model = TestModelsAdapter.Transform((AllAttributesEntityChildModel)null, dc);
                        list.AddChildNode(new AllAttributesEntityChildModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }
        
        #endregion

        #region NonPersistedAttributesEntityModel

        /// <summary>
        /// Converts from UI model to a data contract.
        /// </summary>
        /// <param name="model">The UI model which will be translated</param>
        /// <returns>The data contract representing the values in the UI model</returns>
        public static NonPersistedAttributesEntityDataContract Transform(NonPersistedAttributesEntityModel model)
        {
            NonPersistedAttributesEntityDataContract dc = null;
            if (model != null)
            {                
                dc = new NonPersistedAttributesEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue)
                {
                    dc.NonPersistedTextAtt = model.NonPersistedTextAtt.Value;
                }
                // The list is converted only when the model holds values; otherwise TextListAtt
                // stays unset on the contract.
                if (model.TextListAtt != null && model.TextListAtt.HasValue)
                {
                    dc.TextListAtt = new CustomListDataContract<string>();
                    dc.TextListAtt.Items = model.TextListAtt.ToValueList();
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }                
                // Audit fields from the model are carried into the contract after the attribute
                // values.
                ModelHelper.FillAuditData(dc, model);                
            }

            return dc;
        }
        #endregion

        /// <summary>
        /// A list of translations from UI models to data contracts.
        /// </summary>
        /// <param name="models">List of UI models being translated. Models have to be translated one at a time.</param>
        /// <returns>A list of data contract representing the <paramref name="models"/> parameter.</returns>
        public static CustomListDataContract<NonPersistedAttributesEntityDataContract> Transform(NodeBase<NonPersistedAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistedAttributesEntityDataContract> dcs = null;
            // A null list or one with no child nodes yields null rather than an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NonPersistedAttributesEntityDataContract>();
                dcs.Items = new CustomList<NonPersistedAttributesEntityDataContract>();
                foreach (NonPersistedAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    // Each node is converted on its own, keeping the order of the child nodes.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

    }

}
