/*
 * Converts between service data contracts and MVC view models for two entity types, in both
 * directions. SampleEntity contracts flow inward: each list overload merges a contract list into a
 * tree node of models, matching by InternalUID and calling the single-item overload to create or
 * refresh each model. Dummy models flow outward: each single-model method builds a full, create or
 * update contract, and each list method maps a node's children through the matching single-model
 * method. The two directions share no state; each call works only on its arguments.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Merges SampleEntityDataContract items into the node's children and uses the single-item
        /// Transform overload for that contract type on each. Example: node holds a model with UID
        /// A, contracts are A, B, B; model A is refreshed in place, one node for B is appended, and
        /// the second B refreshes that same new model, because the first B was added to the lookup.
        /// </summary>
        public static NodeBase<SampleEntityModelValueNode> Transform(NodeBase<SampleEntityModelValueNode> list, CustomListDataContract<SampleEntityDataContract> dcs)
        {
            // A null or empty contract list leaves everything untouched: the node is returned as
            // given, even null, and HasMoreChildNodes is not changed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SampleEntityModelValueNode>();

                // The paging flag is copied from the contract list on every non-empty merge, so it
                // reflects the latest batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // we need this dictionary in order to find the model in the list quickly
                // otherwise we would have to iterate through the list to find the model before we can transform it
                var dict = (from o in list
                            select new { module = o.Value }
                        ).ToDictionary(o => o.module.InternalUID, o => o.module);

                SampleEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    // Building the lookup throws if the existing node already holds two children
                    // with the same InternalUID, since ToDictionary rejects duplicate keys.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SampleEntityModelValueNode(model));
                        // Recording the new model here is what lets a later contract with the same
                        // UID in this batch update it instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from a create contract, creating one when none is passed; a null contract
        /// returns the model unchanged, possibly null.
        /// </summary>
        public static SampleEntityModel Transform(SampleEntityModel model, SampleEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SampleEntityModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-loaded Value means each field starts with both
                // equal after a load, for a new or reused model alike.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }
		
		
		
		
		
		
		/// <summary>
		/// Same merge as the SampleEntityDataContract overload, but for create contracts, so each
		/// item goes through the create-contract Transform.
		/// </summary>
		public static NodeBase<SampleEntityModelValueNode> Transform(NodeBase<SampleEntityModelValueNode> list, CustomListDataContract<SampleEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SampleEntityModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // we need this dictionary in order to find the model in the list quickly
                // otherwise we would have to iterate through the list to find the model before we can transform it
                var dict = (from o in list
                            select new { module = o.Value }
                        ).ToDictionary(o => o.module.InternalUID, o => o.module);

                SampleEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SampleEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the create-contract overload, plus VersionNumber, which only the update
        /// contract carries here.
        /// </summary>
        public static SampleEntityModel Transform(SampleEntityModel model, SampleEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SampleEntityModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // VersionNumber gets the same Value and OriginalValue pairing as Id and Name, so a
                // reused model has its version reset to what the contract holds.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
		
		
		
		
		
		
		/// <summary>
		/// Merge for update contracts; reused models have Id, Name and VersionNumber overwritten,
		/// while nodes whose UID is absent from the batch are kept as they are.
		/// </summary>
		public static NodeBase<SampleEntityModelValueNode> Transform(NodeBase<SampleEntityModelValueNode> list, CustomListDataContract<SampleEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SampleEntityModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // we need this dictionary in order to find the model in the list quickly
                // otherwise we would have to iterate through the list to find the model before we can transform it
                var dict = (from o in list
                            select new { module = o.Value }
                        ).ToDictionary(o => o.module.InternalUID, o => o.module);

                SampleEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SampleEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
		
		
		/// <summary>
		/// Builds a full Dummy contract from a model; a null model gives a null contract.
		/// </summary>
		public static DummyDataContract Transform(DummyModel model)
        {
            DummyDataContract dc = null;
            if (model != null)
            {
                dc = new DummyDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Wrapper fields are copied only when the wrapper exists and HasValue is true;
                // otherwise the contract property keeps its default.
                if (model.Name != null && model.Name.HasValue) 
                {
                    // Name is copied as one entry per language returned by GetAllValues, each
                    // carrying its Language and Value.
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var langStringValueItem in model.Name.GetAllValues()) 
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string> 
                        { 
                            Language = langStringValueItem.Language,
                            Value = langStringValueItem.Value
                        });        
                    }
                }
                // State and Id are unwrapped twice, taking the inner value of the wrapper's value.
                if (model.State != null && model.State.HasValue) { dc.State = model.State.Value.Value; }
                // The two lists are converted whenever the wrapper object is non-null, with no
                // HasValue check, unlike the scalar fields.
                if (model.EmailList != null) { dc.EmailList = TransformToCUDList(model.EmailList); }
                if (model.ActivationDate != null && model.ActivationDate.HasValue) { dc.ActivationDate = model.ActivationDate.Value; }
                if (model.RecursiveList != null) { dc.RecursiveList = TransformToCUDList(model.RecursiveList); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
				// Audit data is filled only for the full contract; the create and update builders
				// below do not call this helper.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
		
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children; otherwise
		/// each child is mapped in order, and a child with a null Value adds a null item.
		/// </summary>
		public static CustomListDataContract<DummyDataContract> Transform(NodeBase<DummyModelValueNode> models)
        {
            CustomListDataContract<DummyDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DummyDataContract>();
                dcs.Items = new CustomList<DummyDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same field mapping as the full contract builder, without VersionNumber and without audit
        /// data.
        /// </summary>
        public static DummyCreateDataContract TransformToCreate(DummyModel model)
        {
            DummyCreateDataContract dc = null;
            if (model != null)
            {
                dc = new DummyCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) 
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var langStringValueItem in model.Name.GetAllValues()) 
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string> 
                        { 
                            Language = langStringValueItem.Language,
                            Value = langStringValueItem.Value
                        });        
                    }
                }
                if (model.State != null && model.State.HasValue) { dc.State = model.State.Value.Value; }
                if (model.EmailList != null) { dc.EmailList = TransformToCUDList(model.EmailList); }
                if (model.ActivationDate != null && model.ActivationDate.HasValue) { dc.ActivationDate = model.ActivationDate.Value; }
                if (model.RecursiveList != null) { dc.RecursiveList = TransformToCUDList(model.RecursiveList); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
            }
            return dc;
        }
		
		/// <summary>
		/// Same rules as the full-contract list method: null for a missing or childless node, one
		/// item per child in child order.
		/// </summary>
		public static CustomListDataContract<DummyCreateDataContract> TransformToCreate(NodeBase<DummyModelValueNode> models)
        {
            CustomListDataContract<DummyCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DummyCreateDataContract>();
                dcs.Items = new CustomList<DummyCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Update contract mapping: the create fields plus VersionNumber, still without audit data.
        /// </summary>
        public static DummyUpdateDataContract TransformToUpdate(DummyModel model)
        {
            DummyUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new DummyUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) 
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var langStringValueItem in model.Name.GetAllValues()) 
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string> 
                        { 
                            Language = langStringValueItem.Language,
                            Value = langStringValueItem.Value
                        });        
                    }
                }
                if (model.State != null && model.State.HasValue) { dc.State = model.State.Value.Value; }
                if (model.EmailList != null) { dc.EmailList = TransformToCUDList(model.EmailList); }
                if (model.ActivationDate != null && model.ActivationDate.HasValue) { dc.ActivationDate = model.ActivationDate.Value; }
                if (model.RecursiveList != null) { dc.RecursiveList = TransformToCUDList(model.RecursiveList); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
				// VersionNumber is unwrapped twice like State and Id, and is left at its default
				// when missing.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }
		
		/// <summary>
		/// Builds update contracts for every child in order; returns null when the node is null or
		/// has no children.
		/// </summary>
		public static CustomListDataContract<DummyUpdateDataContract> TransformToUpdate(NodeBase<DummyModelValueNode> models)
        {
            CustomListDataContract<DummyUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DummyUpdateDataContract>();
                dcs.Items = new CustomList<DummyUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
    }
}
