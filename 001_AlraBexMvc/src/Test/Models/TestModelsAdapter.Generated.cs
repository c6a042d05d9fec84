/*
 * Converts service data contracts for child entities into MVC models, and converts grandchild list
 * models back into contracts. Contract-to-model overloads fill the model passed in, or create one,
 * and set each copied property's Value and then its OriginalValue, so a freshly loaded model has
 * the two equal. The list overloads merge contract items into a node tree keyed by InternalUID, so
 * a repeated load updates existing models in place. Model-to-contract overloads build new
 * contracts only from properties that hold a value. The list versions return null when there are
 * no child nodes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Services.Contracts.Test.Generated;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		#region Transform Contract to Model
		/// <summary>
		/// When dc is null, the passed model is returned unchanged, which can be null. No new model
		/// is created in that case.
		/// </summary>
		public static ChildEntityModel Transform(ChildEntityModel model, AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract dc)
		{
			if (dc != null)
            {
                if (model == null)
                {
                    model = new ChildEntityModel();
                }

                // InternalUID is copied without a null check because it is the key the list merge
                // uses to match contract items to existing nodes.
                model.InternalUID = dc.InternalUID;
                				 
				 
				 			
				 
				 // Id is assigned without a null check, unlike the other fields, so a contract's
				 // Id always overwrites the model's Id.
				 model.Id.Value = dc.Id;
				 model.Id.OriginalValue = model.Id.Value;

				 			
				 
				 // The current children value is passed in so the nested Transform, chosen by the
				 // type of Children, can update it instead of rebuilding it.
				 if (dc.Children != null)
				 {
					model.Children.Value = Transform(model.Children.Value, dc.Children);
					model.Children.OriginalValue = model.Children.Value;
				 }

				 			
				 // A null contract field leaves both the model's Value and its OriginalValue as
				 // they were, so a partial contract does not erase earlier data.
				 if (dc.Name != null)
				 {
				 
				 model.Name.Value = dc.Name;
				 model.Name.OriginalValue = model.Name.Value;
				 }

				 			
				 if (dc.ParentId != null)
				 {
				 
				 model.ParentId.Value = dc.ParentId;
				 model.ParentId.OriginalValue = model.ParentId.Value;
				 }

				 			
				 if (dc.RootEntitySimpleCompositionId != null)
				 {
				 
				 model.RootEntitySimpleCompositionId.Value = dc.RootEntitySimpleCompositionId;
				 model.RootEntitySimpleCompositionId.OriginalValue = model.RootEntitySimpleCompositionId.Value;
				 }

				 			
				 if (dc.RootEntitySimpleNullableCompositionId != null)
				 {
				 
				 model.RootEntitySimpleNullableCompositionId.Value = dc.RootEntitySimpleNullableCompositionId;
				 model.RootEntitySimpleNullableCompositionId.OriginalValue = model.RootEntitySimpleNullableCompositionId.Value;
				 }

				 			
				 if (dc.RootEntityListNullableCompositionId != null)
				 {
				 
				 model.RootEntityListNullableCompositionId.Value = dc.RootEntityListNullableCompositionId;
				 model.RootEntityListNullableCompositionId.OriginalValue = model.RootEntityListNullableCompositionId.Value;
				 }

				 			
				 if (dc.RootEntityWithSingleCompositionSimpleCompositionId != null)
				 {
				 
				 model.RootEntityWithSingleCompositionSimpleCompositionId.Value = dc.RootEntityWithSingleCompositionSimpleCompositionId;
				 model.RootEntityWithSingleCompositionSimpleCompositionId.OriginalValue = model.RootEntityWithSingleCompositionSimpleCompositionId.Value;
				 }
				 			}

            return model;
		}

        /// <summary>
        /// Merges contract items into the node list: an unknown InternalUID adds a new node, a
        /// known one updates that node's model.
        /// </summary>
        public static NodeBase<ChildEntityModelValueNode> Transform(NodeBase<ChildEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract> dcs)
        {
            // A null or empty contract returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ChildEntityModelValueNode>();
                }
                // because we are transforming into a list of node we should retrieve the HasMoreChildNodes as well
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already present. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, ChildEntityModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ChildEntityModel currentItem;
                foreach (var dc in dcs.Items)
                {
                    // For example, if the list holds A and B and the contract holds B and C, B is
                    // updated in place and C is appended. A stays because nothing is removed.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                      currentItem = Transform(null, dc);
                      list.AddChildNode(new ChildEntityModelValueNode(currentItem));
                      // Registering the new model means a later item with the same InternalUID in
                      // this contract updates it instead of adding a second node.
                      dictionary.Add(dc.InternalUID, currentItem);
                    }
                    else
                    {
                      Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		#endregion

		#region Transform Contract to Model
		/// <summary>
		/// Mirrors the create-contract overload, and also copies VersionNumber after the other
		/// fields.
		/// </summary>
		public static ChildEntityModel Transform(ChildEntityModel model, AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract dc)
		{
			if (dc != null)
            {
                if (model == null)
                {
                    model = new ChildEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                				 
				 
				 			
				 
				 model.Id.Value = dc.Id;
				 model.Id.OriginalValue = model.Id.Value;

				 			
				 
				 if (dc.Children != null)
				 {
					model.Children.Value = Transform(model.Children.Value, dc.Children);
					model.Children.OriginalValue = model.Children.Value;
				 }

				 			
				 if (dc.Name != null)
				 {
				 
				 model.Name.Value = dc.Name;
				 model.Name.OriginalValue = model.Name.Value;
				 }

				 			
				 if (dc.ParentId != null)
				 {
				 
				 model.ParentId.Value = dc.ParentId;
				 model.ParentId.OriginalValue = model.ParentId.Value;
				 }

				 			
				 if (dc.RootEntitySimpleCompositionId != null)
				 {
				 
				 model.RootEntitySimpleCompositionId.Value = dc.RootEntitySimpleCompositionId;
				 model.RootEntitySimpleCompositionId.OriginalValue = model.RootEntitySimpleCompositionId.Value;
				 }

				 			
				 if (dc.RootEntitySimpleNullableCompositionId != null)
				 {
				 
				 model.RootEntitySimpleNullableCompositionId.Value = dc.RootEntitySimpleNullableCompositionId;
				 model.RootEntitySimpleNullableCompositionId.OriginalValue = model.RootEntitySimpleNullableCompositionId.Value;
				 }

				 			
				 if (dc.RootEntityListNullableCompositionId != null)
				 {
				 
				 model.RootEntityListNullableCompositionId.Value = dc.RootEntityListNullableCompositionId;
				 model.RootEntityListNullableCompositionId.OriginalValue = model.RootEntityListNullableCompositionId.Value;
				 }

				 			
				 if (dc.RootEntityWithSingleCompositionSimpleCompositionId != null)
				 {
				 
				 model.RootEntityWithSingleCompositionSimpleCompositionId.Value = dc.RootEntityWithSingleCompositionSimpleCompositionId;
				 model.RootEntityWithSingleCompositionSimpleCompositionId.OriginalValue = model.RootEntityWithSingleCompositionSimpleCompositionId.Value;
				 }
				 
				 			
				 
				 // VersionNumber is copied unconditionally, like Id, so the model always takes the
				 // contract's version.
				 model.VersionNumber.Value = dc.VersionNumber;
				 model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				 }

            return model;
		}

        /// <summary>
        /// Same merge as the create-contract list overload. Matching items are updated through the
        /// update-contract Transform, so VersionNumber is refreshed as well.
        /// </summary>
        public static NodeBase<ChildEntityModelValueNode> Transform(NodeBase<ChildEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ChildEntityModelValueNode>();
                }
                // because we are transforming into a list of node we should retrieve the HasMoreChildNodes as well
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ChildEntityModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ChildEntityModel currentItem;
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                      currentItem = Transform(null, dc);
                      list.AddChildNode(new ChildEntityModelValueNode(currentItem));
                      dictionary.Add(dc.InternalUID, currentItem);
                    }
                    else
                    {
                      Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		 		#endregion
		 		
		#region Transform Model to Contract
		/// <summary>
		/// Returns null for a null model. Otherwise it returns a new contract that holds only the
		/// fields whose model property has a value.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract Transform(GrandChildListEntityModel model)
        {
            AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract result = null;
            if (model != null)
            {
                result = new AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
				
                
                
                
                

				 
				 

				 			
				 // A property that is null or has no value is skipped, so the contract field keeps
				 // its default.
				 if (model.Name != null && model.Name.HasValue)
				 {
					result.Name = model.Name.Value;
				 }
				 

				 			
				 if (model.Id != null && model.Id.HasValue)
				 {
					// Id's Value is unwrapped a second time to get the underlying value. The
					// HasValue test just before it guards that access.
					result.Id = model.Id.Value.Value;
				 }
				 

				 			
				 if (model.ChildEntityListChildrenId != null && model.ChildEntityListChildrenId.HasValue)
				 {
					result.ChildEntityListChildrenId = model.ChildEntityListChildrenId.Value;
				 }
				  
				// Audit data is filled through ModelHelper after the fields are set. Only this
				// create-style conversion does this; TransformToUpdate does not.
				ModelHelper.FillAuditData(result, model);

				
			}
			return result;  
        }

        /// <summary>
        /// Converts each child node in order. A null tree, or one without child nodes, gives null
        /// rather than an empty list.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract> Transform(NodeBase<GrandChildListEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract>();
                result.Items = new CustomList<AlraBex.Services.Contracts.Test.GrandChildListEntityDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null item, because Transform returns null
                    // for a null model.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }
		#endregion

		#region Transform Model to Contract
		/// <summary>
		/// Builds the update contract from the same fields as Transform, plus VersionNumber, and
		/// without filling audit data.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract TransformToUpdate(GrandChildListEntityModel model)
        {
            AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
			
                
                
                
                

				 			
				 if (model.Name != null && model.Name.HasValue)
				 {
					result.Name = model.Name.Value;
				 }
				 

				 			
				 if (model.Id != null && model.Id.HasValue)
				 {
					result.Id = model.Id.Value.Value;
				 }
				 

				 			
				 if (model.ChildEntityListChildrenId != null && model.ChildEntityListChildrenId.HasValue)
				 {
					result.ChildEntityListChildrenId = model.ChildEntityListChildrenId.Value;
				 }
				 

				 
				 			
				 // VersionNumber is sent only when the model holds one, and it is unwrapped twice
				 // like Id.
				 if (model.VersionNumber != null && model.VersionNumber.HasValue)
				 {
					result.VersionNumber = model.VersionNumber.Value.Value;
				 }
				 
			
			}
			return result;  
        }

        /// <summary>
        /// Same shape as the list Transform, but each node goes through TransformToUpdate. Null or
        /// childless input returns null.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract> TransformToUpdate(NodeBase<GrandChildListEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract>();
                result.Items = new CustomList<AlraBex.Services.Contracts.Test.GrandChildListEntityUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }
        #endregion
	}
}
