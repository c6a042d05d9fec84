/*
 * Turns an edited House collection in the MVC tree model into a HouseCUDListDataContract, and
 * turns such a contract back into a node. Nodes without a positive Id become create entries and
 * the rest become update entries. The model's removed ids become deletes. Nothing is allocated for
 * a category that stays empty. Transform relies on ModelsAdapterHelper.TransformLists for the
 * reverse mapping.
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
        /// A null model, or one with nothing to report, gives a null result: with HasValue false
        /// and RemovedIds empty, no contract is built.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.HouseCUDListDataContract TransformToCUDList(HouseModelValueNodeCollectionValueNode model) 
        {
            AlraBex.Services.Contracts.Test.HouseCUDListDataContract ret = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Worked case: nodes with Ids null, 5 and 0, plus RemovedIds {9}, give two
                        // creates, one update and one delete. node.Value is read without a null
                        // check.
                        if (!node.Value.Id.HasValue || node.Value.Id <= 0)
                        {
                            if (ret == null)
                            {
                                ret = new HouseCUDListDataContract();
                            }
                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HouseCreateDataContract>()
                                 {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<HouseCreateDataContract>()
                                 };
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Each branch repeats this guard because either kind of node, or only
                            // removed ids, may be the first to need the contract.
                            if (ret == null)
                            {
                                ret = new HouseCUDListDataContract();
                            }
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HouseUpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<HouseUpdateDataContract>()
                                };
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count>0)
                {                         
                    if (ret == null)
                    {
                        ret = new HouseCUDListDataContract();
                    }
                    if (ret.DeletedEntities == null)
                    {
                        // Built on first need so that DeletedEntities stays null when nothing was
                        // removed; Items gives Add a list to write to.
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>()
                        {
                            Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>()
                        };
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        // Removed ids pass through unchanged, duplicates included.
                        ret.DeletedEntities.Add(item);
                    }
                }                
                
            }
            return ret;
        }
        /// <summary>
        /// Calls TransformLists with the contract, the given node, a fresh empty NodeBase and two
        /// Transform method groups matched by overload to its delegate parameters.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HouseModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HouseModelValueNode> list, AlraBex.Services.Contracts.Test.HouseCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<HouseCUDListDataContract,HouseCreateDataContract, HouseUpdateDataContract, HouseModelValueNode, HouseModel>(dc, list, new NodeBase<HouseModelValueNode>(), Transform, Transform);
        }
    }


}
