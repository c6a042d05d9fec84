/*
 * Maps an edited GrandChildListEntity collection from the MVC tree model to a
 * GrandChildListEntityCUDListDataContract, and maps such a contract back. TransformToCUDList walks
 * the nodes once and routes each to a create or an update entry by its Id. It then appends the
 * removed ids as deletes. The contract and its three lists are allocated only once an entry needs
 * them. Transform covers the reverse direction by delegating to
 * ModelsAdapterHelper.TransformLists.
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
        /// The result is null for a null model and for a model with no nodes and no removed ids;
        /// any non-null result has at least one list holding at least one entry.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.GrandChildListEntityCUDListDataContract TransformToCUDList(GrandChildListEntityModelValueNodeCollectionValueNode model) 
        {
            AlraBex.Services.Contracts.Test.GrandChildListEntityCUDListDataContract ret = null;
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but removed ids are still
                // gathered below.
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // An Id of null, 0 or -3 yields a create contract, and Id 15 yields an
                        // update; node.Value must not be null here.
                        if (!node.Value.Id.HasValue || node.Value.Id <= 0)
                        {
                            if (ret == null)
                            {
                                ret = new GrandChildListEntityCUDListDataContract();
                            }
                            if (ret.NewEntities == null)
                            {
                                // Built lazily so that unused categories stay null; the Items list
                                // is set because Add needs it.
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GrandChildListEntityCreateDataContract>()
                                 {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<GrandChildListEntityCreateDataContract>()
                                 };
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (ret == null)
                            {
                                ret = new GrandChildListEntityCUDListDataContract();
                            }
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GrandChildListEntityUpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<GrandChildListEntityUpdateDataContract>()
                                };
                            }
                            // Update entries keep the order in which the nodes are enumerated.
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletes come only from RemovedIds, never from the node loop.
                if (model.RemovedIds != null && model.RemovedIds.Count>0)
                {                         
                    if (ret == null)
                    {
                        ret = new GrandChildListEntityCUDListDataContract();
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
                        ret.DeletedEntities.Add(item);
                    }
                }                
                
            }
            return ret;
        }
        /// <summary>
        /// Hands the contract, the target node and a new empty NodeBase to TransformLists, with two
        /// Transform method groups bound by overload to the delegate types TransformLists declares.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildListEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildListEntityModelValueNode> list, AlraBex.Services.Contracts.Test.GrandChildListEntityCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<GrandChildListEntityCUDListDataContract,GrandChildListEntityCreateDataContract, GrandChildListEntityUpdateDataContract, GrandChildListEntityModelValueNode, GrandChildListEntityModel>(dc, list, new NodeBase<GrandChildListEntityModelValueNode>(), Transform, Transform);
        }
    }


}
