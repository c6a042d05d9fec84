/*
 * Converts an edited CompositionEntity1 collection from the MVC tree model into a CUD list data
 * contract, and converts such a contract back. TransformToCUDList sorts each node into a create or
 * an update by its Id. It then copies the removed ids into deletes. The contract and each of its
 * lists are built only when something goes into them. Transform runs the other way through the
 * shared ModelsAdapterHelper.TransformLists.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.Web.Mvc;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {    
        /// <summary>
        /// Returns null when the model is null or holds neither nodes nor removed ids, so callers
        /// must read null as no changes.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.CompositionEntity1CUDListDataContract TransformToCUDList(CompositionEntity1ModelValueNodeCollectionValueNode model) 
        {
            // Stays null until the first item needs it; each branch repeats the creation because
            // any of the three categories may come first.
            AlraBex.Services.Contracts.Test.CompositionEntity1CUDListDataContract ret = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A missing or non-positive Id marks a node that is not yet saved: Id null
                        // or 0 goes to NewEntities, and Id 42 goes to ExistingEntities. Each
                        // node's Value must be non-null, because its Id is read without a check.
                        if (!node.Value.Id.HasValue || node.Value.Id <= 0)
                        {
                            if (ret == null)
                            {
                                ret = new CompositionEntity1CUDListDataContract();
                            }
                            if (ret.NewEntities == null)
                            {
                                // Made on first use so that a contract with no new items keeps
                                // NewEntities null rather than empty; Items is set so Add has a
                                // backing list.
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompositionEntity1CreateDataContract>()
                                 {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1CreateDataContract>()
                                 };
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (ret == null)
                            {
                                ret = new CompositionEntity1CUDListDataContract();
                            }
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompositionEntity1UpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1UpdateDataContract>()
                                };
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // An empty RemovedIds creates nothing and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count>0)
                {                         
                    if (ret == null)
                    {
                        ret = new CompositionEntity1CUDListDataContract();
                    }
                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>()
                        {
                            Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>()
                        };
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        // Ids are copied as given, with no check for duplicates.
                        ret.DeletedEntities.Add(item);
                    }
                }                
                
            }
            return ret;
        }
        /// <summary>
        /// Passes the contract, the given node and a fresh empty NodeBase to TransformLists, with
        /// two Transform method groups resolved against the delegate types TransformLists declares.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity1ModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionEntity1ModelValueNode> list, AlraBex.Services.Contracts.Test.CompositionEntity1CUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CompositionEntity1CUDListDataContract,CompositionEntity1CreateDataContract, CompositionEntity1UpdateDataContract, CompositionEntity1ModelValueNode, CompositionEntity1Model>(dc, list, new NodeBase<CompositionEntity1ModelValueNode>(), Transform, Transform);
        }
    }


}
