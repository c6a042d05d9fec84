/*
 * Converts edited collections of three entity kinds between MVC tree-model nodes and service
 * create/update/delete list contracts. Each kind gets a pair of methods. TransformToCUDList walks
 * a collection node: items with a positive Id go to the update list, all others go to the create
 * list, and removed ids are copied into the delete list. Transform goes the other way, handing a
 * returned CUD contract, the current node list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists along with this class's per-item Transform overloads. No
 * state is shared between calls.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Builds the child CUD contract from a collection node and returns null when the node is
        /// null or yields nothing, that is, no value or an empty value together with no removed
        /// ids. The result and each of its three lists are created only on first use, so a category
        /// with no entries stays null rather than empty. Example: items with Id 5, null and 0 plus
        /// RemovedIds [7] give ExistingEntities [update of 5], NewEntities [create of null, create
        /// of 0] and DeletedEntities [7].
        /// </summary>
        public static AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract TransformToCUDList(AllAttributesEntityChildModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AllAttributesEntityChildModelValueNode valueNode in model.Value)
                    {
                        // An item counts as existing only when Id has a value greater than zero; a
                        // missing, zero or negative Id marks it as new. Every node must carry a
                        // non-null Value, since Id is read from it without a check.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            // Lazy creation here and in the other branches keeps the result null
                            // until something is actually added to it.
                            if (result == null) 
                                result = new AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are initialised together before
                                // the first Add on this category.
                                result.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityChildUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AllAttributesEntityChildUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TestModelsAdapter.TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityChildCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AllAttributesEntityChildCreateDataContract>();
                            }
                            result.NewEntities.Add(TestModelsAdapter.TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // Removed ids are handled even when HasValue is false, so a collection whose items
                // were all deleted still yields a contract carrying only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) 
                        result = new AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in enumeration order without de-duplication or range checks,
                    // so duplicates and non-positive ids pass through as given.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Turns a service CUD contract back into a node list by delegating to
        /// ModelsAdapterHelper.TransformLists, typed by the child's CUD, create, update, value-node
        /// and model types. Overload resolution maps the two Transform method groups to the
        /// overloads of this class that match the helper's delegate parameter types. A new empty
        /// NodeBase is passed alongside the incoming list.
        /// </summary>
        public static NodeBase<AllAttributesEntityChildModelValueNode> Transform(NodeBase<AllAttributesEntityChildModelValueNode> list, AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.AllAttributesEntityChildCUDListDataContract, AlraBex.Services.Contracts.Test.AllAttributesEntityChildCreateDataContract, 
                AlraBex.Services.Contracts.Test.AllAttributesEntityChildUpdateDataContract, AllAttributesEntityChildModelValueNode, AllAttributesEntityChildModel>
                (dc, list, new NodeBase<AllAttributesEntityChildModelValueNode>(), TestModelsAdapter.Transform, TestModelsAdapter.Transform);
        }

        /// <summary>
        /// Applies the same partition as the child version to validation entities. A positive Id
        /// goes to ExistingEntities via TransformToUpdate, anything else goes to NewEntities via
        /// TransformToCreate, and RemovedIds go to DeletedEntities. Null comes back when nothing
        /// was added.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract TransformToCUDList(ValidationEntityModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ValidationEntityModelValueNode valueNode in model.Value)
                    {
                        // A nullable Id of 0 or below is treated as not yet stored, so such items
                        // are sent for creation rather than update.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null) 
                                result = new AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.ValidationEntityUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ValidationEntityUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TestModelsAdapter.TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.ValidationEntityCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ValidationEntityCreateDataContract>();
                            }
                            result.NewEntities.Add(TestModelsAdapter.TransformToCreate(valueNode.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) 
                        result = new AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the child Transform for validation entities. The helper's result is returned as
        /// is, so whatever it yields for a null contract is what callers receive.
        /// </summary>
        public static NodeBase<ValidationEntityModelValueNode> Transform(NodeBase<ValidationEntityModelValueNode> list, AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.ValidationEntityCUDListDataContract, AlraBex.Services.Contracts.Test.ValidationEntityCreateDataContract, 
                AlraBex.Services.Contracts.Test.ValidationEntityUpdateDataContract, ValidationEntityModelValueNode, ValidationEntityModel>
                (dc, list, new NodeBase<ValidationEntityModelValueNode>(), TestModelsAdapter.Transform, TestModelsAdapter.Transform);
        }

        /// <summary>
        /// Builds the contract for the multiple-child collection under the same rules. With an
        /// empty Value and RemovedIds [3, 3], the result holds only DeletedEntities [3, 3], and
        /// ExistingEntities and NewEntities stay null.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract TransformToCUDList(AllAttributesEntityMultipleChildModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AllAttributesEntityMultipleChildModelValueNode valueNode in model.Value)
                    {
                        // HasValue is tested before Value is read, so a missing Id falls to the
                        // create branch instead of throwing.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null) 
                                result = new AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AllAttributesEntityMultipleChildUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TestModelsAdapter.TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AllAttributesEntityMultipleChildCreateDataContract>();
                            }
                            result.NewEntities.Add(TestModelsAdapter.TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // A RemovedIds with Count 0 is treated like null, so an empty removal set leaves
                // DeletedEntities null and, with no items, the whole result null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) 
                        result = new AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the reverse direction for multiple-child entities with the same helper call
        /// shape as the other two Transform methods. A fresh empty NodeBase is built on each call,
        /// so no node instance is shared between calls.
        /// </summary>
        public static NodeBase<AllAttributesEntityMultipleChildModelValueNode> Transform(NodeBase<AllAttributesEntityMultipleChildModelValueNode> list, AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCUDListDataContract, AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildCreateDataContract, 
                AlraBex.Services.Contracts.Test.AllAttributesEntityMultipleChildUpdateDataContract, AllAttributesEntityMultipleChildModelValueNode, AllAttributesEntityMultipleChildModel>
                (dc, list, new NodeBase<AllAttributesEntityMultipleChildModelValueNode>(), TestModelsAdapter.Transform, TestModelsAdapter.Transform);
        }
    }
}
