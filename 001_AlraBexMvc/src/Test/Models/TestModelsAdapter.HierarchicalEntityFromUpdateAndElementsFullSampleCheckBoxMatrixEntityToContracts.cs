/*
 * Converts between the MVC tree models of two test entities and their service data contracts. A
 * hierarchical-entity update contract, or a list of them, is merged into an existing or new model.
 * Each copied field gets its Value and OriginalValue set to the same thing, and list entries are
 * matched by InternalUID so repeated loads update nodes rather than duplicate them. The check-box
 * matrix entity model goes the other way, into a plain, update or create contract, either singly
 * or for each child node of a tree list. The three contract kinds differ only in VersionNumber,
 * which only the update contract gets, and audit data, which only the plain contract gets.
 */
namespace AlraBex.Mvc.Test.Models
{
	using System;
	using System.Linq;
	using System.Collections.Generic;	
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.SOA;

	public static partial class TestModelsAdapter
	{		
		/// <summary>
		/// Transforms the specified update data contract into model.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="dc">The data contract.</param>
		public static global::AlraBex.Mvc.Test.Models.HierarchicalEntityModel Transform(global::AlraBex.Mvc.Test.Models.HierarchicalEntityModel model, global::AlraBex.Services.Contracts.Test.HierarchicalEntityUpdateDataContract dc)
		{			
            // A null contract leaves the model untouched, so a null model comes back as null.
            if (dc == null)
            {
                return model;
            }

			//Create new entity
			if (model == null)
			{
			    // The list overload below passes null here for every unseen InternalUID, so this
			    // is where new entries are built.
			    model = new global::AlraBex.Mvc.Test.Models.HierarchicalEntityModel();
			}

		    // The list merge keys models by this value, so it must match the contract's for later
		    // merges to find this model again.
		    model.InternalUID = dc.InternalUID;

			// Id is copied without a null check, unlike the reference fields below. After each
			// assignment in this method, Value and OriginalValue hold the same value.
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			// A null reference field in the contract is skipped, so a partial contract keeps what
			// the model already has. For example, a contract with Children null but Child set
			// changes only Child.
			if(dc.Children != null)
			{
				// The current Children node list is passed in so the list overload can merge into
				// its existing nodes by InternalUID.
				model.Children.Value = global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(model.Children.Value, dc.Children);
				model.Children.OriginalValue = model.Children.Value;
			}
			if(dc.Child != null)
			{
				// Same pattern as Children: the current child value is passed back in together
				// with the contract's child.
				model.Child.Value = global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(model.Child.Value, dc.Child);
				model.Child.OriginalValue = model.Child.Value;
			}
			if(dc.ReqChild != null)
			{
				model.ReqChild.Value = global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(model.ReqChild.Value, dc.ReqChild);
				model.ReqChild.OriginalValue = model.ReqChild.Value;
			}
			if(dc.AgrChildrenIds != null)
			{
				// The id collection is replaced wholesale rather than merged. It is the only field
				// here that is also marked as saved after assignment.
				model.AgrChildrenIds.Value = dc.AgrChildrenIds.TransformToNodeCollectionBase();
				model.AgrChildrenIds.OriginalValue = model.AgrChildrenIds.Value;
				model.AgrChildrenIds.MarkAsSaved();
			}
			if(dc.AgrChildId != null)
			{
				model.AgrChildId.Value = dc.AgrChildId;
				model.AgrChildId.OriginalValue = model.AgrChildId.Value;
			}
			if(dc.ReqAgrChildId != null)
			{
				model.ReqAgrChildId.Value = dc.ReqAgrChildId;
				model.ReqAgrChildId.OriginalValue = model.ReqAgrChildId.Value;
			}
			if(dc.HierarchicalEntityChildrenId != null)
			{
				model.HierarchicalEntityChildrenId.Value = dc.HierarchicalEntityChildrenId;
				model.HierarchicalEntityChildrenId.OriginalValue = model.HierarchicalEntityChildrenId.Value;
			}
			if(dc.HierarchicalEntityChildId != null)
			{
				model.HierarchicalEntityChildId.Value = dc.HierarchicalEntityChildId;
				model.HierarchicalEntityChildId.OriginalValue = model.HierarchicalEntityChildId.Value;
			}
			if(dc.HierarchicalEntityReqChildId != null)
			{
				model.HierarchicalEntityReqChildId.Value = dc.HierarchicalEntityReqChildId;
				model.HierarchicalEntityReqChildId.OriginalValue = model.HierarchicalEntityReqChildId.Value;
			}
			// VersionNumber is copied without a null check, like Id.
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;

		    return model;
		}
		/// <summary>
		/// Transforms the specified list of models into base type.
		/// </summary>
		/// <param name="list">The list.</param>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.HierarchicalEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.HierarchicalEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.HierarchicalEntityUpdateDataContract> dcs)
		{				
            // A null or empty contract list returns the list as is. HasMoreChildNodes is not
            // touched, and a null list stays null.
            if (dcs == null || dcs.Count <= 0)
            {
                return list;
            }

			//Create new list
			if (list == null)
			{
			    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.HierarchicalEntityModelValueNode>();
			}

			// The paging flag is taken from the contract before any items are merged.
			list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Lookup of existing nodes by InternalUID. ToDictionary throws if two existing nodes
            // share a UID.
            Dictionary<Guid, global::AlraBex.Mvc.Test.Models.HierarchicalEntityModel> aggDictionary
                = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

		    foreach (var dc in dcs.Items)
			{
			    // An unknown UID builds a new model and appends it as a node; a known UID updates
			    // that node's model in place. Given nodes {A} and contracts [A, B], A is updated
			    // and B is appended, leaving {A, B}.
			    if (!aggDictionary.ContainsKey(dc.InternalUID))
			    {
                    global::AlraBex.Mvc.Test.Models.HierarchicalEntityModel model = global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(null, dc);
                    //Add new model
                    list.AddChildNode(new global::AlraBex.Mvc.Test.Models.HierarchicalEntityModelValueNode(model));
                    // Registering the new model makes a repeated UID later in the same contract
                    // list merge into it instead of adding a second node.
                    aggDictionary.Add(dc.InternalUID, model);
                }
			    else
			    {
                    // The return value is not needed because the non-null contract makes the
                    // single-item Transform update and return the same model object.
                    global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(aggDictionary[dc.InternalUID], dc);
                }
			}
            return list;
		}		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract Transform(global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModel model)
		{
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract dc = null;
            if (model != null)
            {
                //Create new data contract
                dc = new AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default.
                if(model.Content != null && model.Content.HasValue)
				{
					dc.Content = model.Content.Value;
				}
				if(model.Answer != null && model.Answer.HasValue)
				{
					// Answer gets a new list contract whose Items are built from the model field
					// by ToValueList.
					dc.Answer = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					dc.Answer.Items = model.Answer.ToValueList();
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// The inner .Value unwraps the stored value, relying on the HasValue check
					// just above.
					dc.Id = model.Id.Value.Value;
				}

                // Audit data is filled only for this plain contract; TransformToUpdate and
                // TransformToCreate do not call it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract> dcs = null;

            // A null list or one without child nodes yields null, not an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                //Create new data contracts
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each node's model maps through the single-item Transform, so a node holding
                    // a null model adds a null entry.
                    dcs.Items.Add(global::AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
		public static AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract TransformToUpdate(global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModel model)
		{
            // Mirrors the plain Transform but builds the update contract and adds VersionNumber.
            AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract dc = null;
            if (model != null)
            {
                //Create new data contract
                dc = new AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Same rule as the plain contract: the wrapper must be non-null and have a value
                // before it is copied.
                if(model.Content != null && model.Content.HasValue)
				{
					dc.Content = model.Content.Value;
				}
				if(model.Answer != null && model.Answer.HasValue)
				{
					dc.Answer = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					dc.Answer.Items = model.Answer.ToValueList();
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Of the three contract builders, only this one copies VersionNumber, and it does
				// so only when the model has one.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
            }

            return dc;
        }
        /// <summary>
        /// Transforms the specified models into update data contracts (SOA).
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract> dcs = null;

            // Null or childless input again gives null rather than an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                //Create new data contracts
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child node's model goes through the single-item TransformToUpdate, in
                    // node order.
                    dcs.Items.Add(global::AlraBex.Mvc.Test.Models.TestModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
		public static AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract TransformToCreate(global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModel model)
		{
            // Builds the create contract from the same fields as the plain contract, without audit
            // data or VersionNumber.
            AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract dc = null;
            if (model != null)
            {
                //Create new data contract
                dc = new AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Content != null && model.Content.HasValue)
				{
					dc.Content = model.Content.Value;
				}
				// Answer is rebuilt as a fresh list contract here as well.
				if(model.Answer != null && model.Answer.HasValue)
				{
					dc.Answer = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					dc.Answer.Items = model.Answer.ToValueList();
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
            }

            return dc;
        }
        /// <summary>
        /// Transforms the specified models into create data contracts (SOA).
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.ElementsFullSampleCheckBoxMatrixEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract> dcs = null;

            // Returns null for a null or childless tree, matching the other two list builders.
            if (models != null && models.HasChildNodes)
            {
                //Create new data contracts
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ElementsFullSampleCheckBoxMatrixEntityCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child node's model goes through the single-item TransformToCreate, in
                    // node order.
                    dcs.Items.Add(global::AlraBex.Mvc.Test.Models.TestModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
    }	
}
