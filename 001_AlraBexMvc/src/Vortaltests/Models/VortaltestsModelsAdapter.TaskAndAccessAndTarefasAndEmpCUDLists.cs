/*
 * Converts edited collections of Task, Access, Tarefas and Emp web models into
 * create/update/delete (CUD) list data contracts for the service layer, and maps CUD list
 * contracts back onto node lists. Each TransformToCUDList walks the collection's nodes and routes
 * each one by its Id: a missing or non-positive Id produces a create contract in NewEntities, and
 * a positive Id produces an update contract in ExistingEntities. RemovedIds are then copied into
 * DeletedEntities. The result stays null until something is added, so callers must treat null as
 * "no changes". The Transform overloads hand the inbound direction to
 * ModelsAdapterHelper.TransformLists, passing per-item conversion delegates.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.Services.Contracts;
using Resources=AlraBex;
namespace AlraBex.Mvc.Vortaltests.Models
{
    /// <summary>
    /// Defines static functions/extension methods to transform Web models from/to WCF data contracts.
    /// </summary>
    public static partial class VortaltestsModelsAdapter
    {
        /// <summary>
        /// Builds one contract from the whole collection. For example, nodes with Id null, 0 and 5
        /// plus RemovedIds {7} give two create contracts, one update contract (for 5) and
        /// DeletedEntities {7}.
        /// </summary>
        public static TaskCUDListDataContract TransformToCUDList(this TaskModelValueNodeCollectionValueNode model)
        { 
            // Left null on purpose: a null model, or one with no values and no removed ids,
            // returns null rather than an empty contract.
            TaskCUDListDataContract retDC = null;
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but removed ids below are still
                // collected, so a pure-deletion edit still yields a contract.
                if (model.HasValue)
                {
                    foreach (TaskModelValueNode t in model.Value) 
                    {
                        // An Id of null, 0 or any negative value counts as not yet persisted and
                        // becomes a create. Only Id > 0 is sent as an update, so an Id of -3 goes
                        // to NewEntities.
                        if(!t.Value.Id.HasValue || t.Value.Id.Value <= 0)
                        {
                            if(retDC == null)
                                retDC = new TaskCUDListDataContract();
                            // The wrapper and its Items list are created together and only on
                            // first use, so a contract with no new entities leaves NewEntities
                            // null instead of empty.
                            if (retDC.NewEntities == null)
                            {
                                retDC.NewEntities = new CustomListDataContract<TaskCreateDataContract>();
                                retDC.NewEntities.Items = new CustomList<TaskCreateDataContract>();
                            }
                            retDC.NewEntities.Add(t.Value.TransformToCreate());
                        }
                        else 
                        {
                            // The contract may already exist from an earlier new item in the same
                            // loop, so it is created only if still null.
                            if(retDC == null)
                                retDC = new TaskCUDListDataContract();
                            if (retDC.ExistingEntities == null)
                            {
                                retDC.ExistingEntities = new CustomListDataContract<TaskUpdateDataContract>();
                                retDC.ExistingEntities.Items = new CustomList<TaskUpdateDataContract>();
                            }
                            retDC.ExistingEntities.Add(t.Value.TransformToUpdate());
                        }
                    }
                }
                // An empty RemovedIds list adds nothing and does not create a contract, keeping
                // the null result for an unchanged collection.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0){
                    if(retDC == null)
                        retDC = new TaskCUDListDataContract();
                    if (retDC.DeletedEntities == null)
                    {
                        retDC.DeletedEntities = new CustomListDataContract<long>();
                        retDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in order with no duplicate check, so a repeated id appears
                    // twice in DeletedEntities.
                    foreach(long id in model.RemovedIds)
                    {
                        retDC.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null, or a contract in which only the sections that received at least one
            // entry are non-null.
            return retDC;
        }

        /// <summary>
        /// Applies a returned CUD contract to the existing node list. A fresh empty NodeBase is
        /// passed as the target, and the two Transform method groups are bound by overload
        /// resolution to the delegate parameters that TransformLists expects for create and update
        /// items.
        /// </summary>
        public static NodeBase<TaskModelValueNode> Transform(this NodeBase<TaskModelValueNode> list, TaskCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TaskCUDListDataContract, TaskCreateDataContract, TaskUpdateDataContract, TaskModelValueNode, TaskModel>(dc,
                                                      list,
                                                      new NodeBase<TaskModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }
        /// <summary>
        /// Same routing as the Task version. An Access node with Id &lt;= 0 or no Id becomes an
        /// AccessCreateDataContract, and any other node becomes an AccessUpdateDataContract.
        /// </summary>
        public static AccessCUDListDataContract TransformToCUDList(this AccessModelValueNodeCollectionValueNode model)
        { 
            AccessCUDListDataContract retDC = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Each node's Value is dereferenced without a null check, so a node whose
                    // Value is null throws here.
                    foreach (AccessModelValueNode t in model.Value) 
                    {
                        if(!t.Value.Id.HasValue || t.Value.Id.Value <= 0)
                        {
                            if(retDC == null)
                                retDC = new AccessCUDListDataContract();
                            if (retDC.NewEntities == null)
                            {
                                retDC.NewEntities = new CustomListDataContract<AccessCreateDataContract>();
                                retDC.NewEntities.Items = new CustomList<AccessCreateDataContract>();
                            }
                            retDC.NewEntities.Add(t.Value.TransformToCreate());
                        }
                        else 
                        {
                            if(retDC == null)
                                retDC = new AccessCUDListDataContract();
                            if (retDC.ExistingEntities == null)
                            {
                                retDC.ExistingEntities = new CustomListDataContract<AccessUpdateDataContract>();
                                retDC.ExistingEntities.Items = new CustomList<AccessUpdateDataContract>();
                            }
                            retDC.ExistingEntities.Add(t.Value.TransformToUpdate());
                        }
                    }
                }
                // Deletions are gathered after new and existing items, whether or not HasValue was
                // true.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0){
                    if(retDC == null)
                        retDC = new AccessCUDListDataContract();
                    if (retDC.DeletedEntities == null)
                    {
                        retDC.DeletedEntities = new CustomListDataContract<long>();
                        retDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        retDC.DeletedEntities.Add(id);
                    }
                }
            }
            // Null signals that no Access changes were found.
            return retDC;
        }

        /// <summary>
        /// The generic arguments fix the contract, create, update, node and model types, and the
        /// empty NodeBase receives the transformed Access nodes.
        /// </summary>
        public static NodeBase<AccessModelValueNode> Transform(this NodeBase<AccessModelValueNode> list, AccessCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AccessCUDListDataContract, AccessCreateDataContract, AccessUpdateDataContract, AccessModelValueNode, AccessModel>(dc,
                                                      list,
                                                      new NodeBase<AccessModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }
        /// <summary>
        /// Tarefas nodes follow the same Id rule: no Id or Id &lt;= 0 goes to NewEntities, and Id
        /// &gt; 0 goes to ExistingEntities.
        /// </summary>
        public static TarefasCUDListDataContract TransformToCUDList(this TarefasModelValueNodeCollectionValueNode model)
        { 
            TarefasCUDListDataContract retDC = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TarefasModelValueNode t in model.Value) 
                    {
                        // A node with Id 12 yields an update contract, and one with Id 0 yields a
                        // create contract through TransformToCreate.
                        if(!t.Value.Id.HasValue || t.Value.Id.Value <= 0)
                        {
                            if(retDC == null)
                                retDC = new TarefasCUDListDataContract();
                            if (retDC.NewEntities == null)
                            {
                                retDC.NewEntities = new CustomListDataContract<TarefasCreateDataContract>();
                                retDC.NewEntities.Items = new CustomList<TarefasCreateDataContract>();
                            }
                            retDC.NewEntities.Add(t.Value.TransformToCreate());
                        }
                        else 
                        {
                            if(retDC == null)
                                retDC = new TarefasCUDListDataContract();
                            if (retDC.ExistingEntities == null)
                            {
                                retDC.ExistingEntities = new CustomListDataContract<TarefasUpdateDataContract>();
                                retDC.ExistingEntities.Items = new CustomList<TarefasUpdateDataContract>();
                            }
                            retDC.ExistingEntities.Add(t.Value.TransformToUpdate());
                        }
                    }
                }
                // RemovedIds are read even when the collection itself is empty, so a list whose
                // items were all deleted still reports those ids.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0){
                    if(retDC == null)
                        retDC = new TarefasCUDListDataContract();
                    if (retDC.DeletedEntities == null)
                    {
                        retDC.DeletedEntities = new CustomListDataContract<long>();
                        retDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        retDC.DeletedEntities.Add(id);
                    }
                }
            }
            // The caller receives null when neither items nor removed ids were present.
            return retDC;
        }

        /// <summary>
        /// Hands the Tarefas contract, the current list and a new target node list to the shared
        /// helper, which produces the returned list.
        /// </summary>
        public static NodeBase<TarefasModelValueNode> Transform(this NodeBase<TarefasModelValueNode> list, TarefasCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TarefasCUDListDataContract, TarefasCreateDataContract, TarefasUpdateDataContract, TarefasModelValueNode, TarefasModel>(dc,
                                                      list,
                                                      new NodeBase<TarefasModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }
        /// <summary>
        /// Emp version of the outbound conversion. The contract is created lazily, as in the other
        /// entity types.
        /// </summary>
        public static EmpCUDListDataContract TransformToCUDList(this EmpModelValueNodeCollectionValueNode model)
        { 
            EmpCUDListDataContract retDC = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (EmpModelValueNode t in model.Value) 
                    {
                        // The same Id test decides between create and update, so an Emp node whose
                        // Id is 0 is sent for creation.
                        if(!t.Value.Id.HasValue || t.Value.Id.Value <= 0)
                        {
                            if(retDC == null)
                                retDC = new EmpCUDListDataContract();
                            if (retDC.NewEntities == null)
                            {
                                retDC.NewEntities = new CustomListDataContract<EmpCreateDataContract>();
                                retDC.NewEntities.Items = new CustomList<EmpCreateDataContract>();
                            }
                            retDC.NewEntities.Add(t.Value.TransformToCreate());
                        }
                        else 
                        {
                            if(retDC == null)
                                retDC = new EmpCUDListDataContract();
                            if (retDC.ExistingEntities == null)
                            {
                                retDC.ExistingEntities = new CustomListDataContract<EmpUpdateDataContract>();
                                // Items is set right after the wrapper is built, so the following
                                // Add works on an initialised list.
                                retDC.ExistingEntities.Items = new CustomList<EmpUpdateDataContract>();
                            }
                            retDC.ExistingEntities.Add(t.Value.TransformToUpdate());
                        }
                    }
                }
                // Deleted Emp ids are appended after all create and update entries have been
                // collected.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0){
                    if(retDC == null)
                        retDC = new EmpCUDListDataContract();
                    if (retDC.DeletedEntities == null)
                    {
                        retDC.DeletedEntities = new CustomListDataContract<long>();
                        retDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        retDC.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null when the model is null, or when it has no values and no removed ids.
            return retDC;
        }
    }
}
