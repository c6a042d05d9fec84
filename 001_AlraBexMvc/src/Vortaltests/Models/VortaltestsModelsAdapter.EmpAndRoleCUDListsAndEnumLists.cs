
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Vortaltests;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;





namespace AlraBex.Mvc.Vortaltests.Models
{
    /// <summary>
    /// Represents a Model Adapter class for The entities provided by Vortaltests service
    /// The Model Adapter is responsible for transforming data from and to models used by UI controllers
    /// </summary>
    public static partial class VortaltestsModelsAdapter
    {
        
        /// <summary>
        /// Creates an instance of Emp model for specified list node that represents a list of Emp entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new Emp entities into</param>
        public static NodeBase<EmpModelValueNode> Transform(NodeBase<EmpModelValueNode> list, EmpCUDListDataContract dc)
        {
            // The shared helper walks the create and update lists of the contract and builds one
            // node per entity, using the Transform overloads passed in for each kind; the list
            // argument is handed through as given.
            return ModelsAdapterHelper.TransformLists<EmpCUDListDataContract, EmpCreateDataContract, EmpUpdateDataContract, EmpModelValueNode, EmpModel>(dc, list, new NodeBase<EmpModelValueNode>(), Transform, Transform);
        }


        /// <summary>
        /// Transforms a model into a create command data contract
        /// </summary>
        /// <param name="model">Role models node which represents new, existing and removed entities</param>
        /// <returns>Reference to RoleCUDListDataContract (that contains RoleCreateDataContract that represents a new entity)</returns>
        public static RoleCUDListDataContract TransformToCUDList(RoleModelValueNodeCollectionValueNode model)
        {
            // The result stays null unless at least one new, existing or removed role is found, so
            // a model with no values and no removed Ids yields null rather than an empty contract.
            RoleCUDListDataContract rs = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id that is missing, zero or negative marks a role not yet stored, so
                        // it goes to NewEntities; only a positive Id is sent as an update of an
                        // existing role.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            // The container and each of its lists are created lazily, only when
                            // the first item of that kind appears; lists with no items are left
                            // null.
                            if (rs == null)
                            {
                                rs = new RoleCUDListDataContract();
                            }
                            if (rs.NewEntities == null)
                            {
                                rs.NewEntities = new CustomListDataContract<RoleCreateDataContract>() { Items = new CustomList<RoleCreateDataContract>() };
                            }
                            rs.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (rs == null)
                            {
                                rs = new RoleCUDListDataContract();
                            }
                            if (rs.ExistingEntities == null)
                            {
                                rs.ExistingEntities = new CustomListDataContract<RoleUpdateDataContract>() { Items = new CustomList<RoleUpdateDataContract>() };
                            }
                            rs.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed Ids are read even when the node has no value, so a node that only
                // records deletions still produces a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (rs == null)
                    {
                        rs = new RoleCUDListDataContract();
                    }

                    if (rs.DeletedEntities == null)
                    {
                        rs.DeletedEntities = new CustomListDataContract<long>() { Items = new CustomList<long>() };
                    }

                    // Each removed Id is copied as given; duplicates are not filtered, so the same
                    // Id listed twice is sent twice.
                    foreach (var item in model.RemovedIds)
                    {
                        rs.DeletedEntities.Add(item);
                    }
                }
            }
            return rs;
        }

        /// <summary>
        /// Creates an instance of Role model for specified list node that represents a list of Role entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new Role entities into</param>
        public static NodeBase<RoleModelValueNode> Transform(NodeBase<RoleModelValueNode> list, RoleCUDListDataContract dc)
        {
            // Same pattern as the Emp overload above, applied to role contracts and role nodes.
            return ModelsAdapterHelper.TransformLists<RoleCUDListDataContract, RoleCreateDataContract, RoleUpdateDataContract, RoleModelValueNode, RoleModel>(dc, list, new NodeBase<RoleModelValueNode>(), Transform, Transform);
        }



        /// <summary>
        /// Creates an instance of SearchParams for specified list node that represents a list of EmployeeSearchOrderParam entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new EmployeeSearchOrderParam entities into</param>
        public static NodeBase<EmployeeSearchOrderParamValueNode> Transform(NodeBase<EmployeeSearchOrderParamValueNode> list, CustomListDataContract<EmployeeSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EmployeeSearchOrderParamValueNode>();
            }

            // A null or empty source list leaves the given node untouched, or a fresh empty node
            // if none was given.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, the incoming node is replaced by a new one rather than
                // appended to, so any existing children are dropped and the caller must use the
                // returned node.
                list = new NodeBase<EmployeeSearchOrderParamValueNode>();
                // The paging flag is carried over so the page can tell whether the service
                // returned only part of the list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (EmployeeSearchOrderParamDataContract enumDC in enumDcList.Items)
                {
                    list.AddChildNode(new EmployeeSearchOrderParamValueNode(enumDC));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms list of models into data contract that represents a list
        /// </summary>
        /// <param name="node">Node (none if tree structure) containing definitions of list of models</param>
        /// <returns>Data contract based on provided list of models</returns>
        public static CustomListDataContract<EmployeeSearchOrderParamDataContract> Transform(NodeBase<EmployeeSearchOrderParamValueNode> node)
        {
            // Always returns a list object, never null; for a null or childless node its Items are
            // not set.
            CustomListDataContract<EmployeeSearchOrderParamDataContract> list = new CustomListDataContract<EmployeeSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<EmployeeSearchOrderParamDataContract>();
                list.Items = new CustomList<EmployeeSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EmployeeSearchOrderParamValueNode item in node.ChildNodes)
                {
                    // Children without a value are skipped, so the result can hold fewer items
                    // than the node has children; e.g. three children with one empty give two
                    // items.
                    if (item.HasValue && item.Value != null)
                    {
                        EmployeeSearchOrderParamDataContract? dcItem = item.Value;
                        if (dcItem != null)
                        {
                            // Value is a nullable struct here; the earlier null checks guarantee
                            // Value.Value will not throw.
                            list.Items.Add(item.Value.Value);
                        }

                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Creates an instance of RoleType for specified list node that represents a list of RoleType entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new RoleType entities into</param>
        public static NodeBase<RoleTypeValueNode> Transform(NodeBase<RoleTypeValueNode> list, CustomListDataContract<RoleTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RoleTypeValueNode>();
            }

            // Null or empty input keeps the existing node; otherwise a new node replaces it, so
            // existing children are discarded.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<RoleTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (RoleTypeDataContract enumDC in enumDcList.Items)
                {
                    list.AddChildNode(new RoleTypeValueNode(enumDC));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms list of models into data contract that represents a list
        /// </summary>
        /// <param name="node">Node (none if tree structure) containing definitions of list of models</param>
        /// <returns>Data contract based on provided list of models</returns>
        public static CustomListDataContract<RoleTypeDataContract> Transform(NodeBase<RoleTypeValueNode> node)
        {
            // Result is never null; Items stays unset when the node is null or has no children.
            CustomListDataContract<RoleTypeDataContract> list = new CustomListDataContract<RoleTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RoleTypeDataContract>();
                list.Items = new CustomList<RoleTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RoleTypeValueNode item in node.ChildNodes)
                {
                    // Valueless children are dropped, and the partial-list flag is copied from the
                    // node.
                    if (item.HasValue && item.Value != null)
                    {
                        RoleTypeDataContract? dcItem = item.Value;
                        if (dcItem != null)
                        {
                            list.Items.Add(item.Value.Value);
                        }

                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Creates an instance of EmpState for specified list node that represents a list of EmpState entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new EmpState entities into</param>
        public static NodeBase<EmpStateValueNode> Transform(NodeBase<EmpStateValueNode> list, CustomListDataContract<EmpStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EmpStateValueNode>();
            }

            // Null or empty input keeps the existing node; otherwise a new node replaces it, so
            // existing children are discarded.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EmpStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (EmpStateDataContract enumDC in enumDcList.Items)
                {
                    list.AddChildNode(new EmpStateValueNode(enumDC));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms list of models into data contract that represents a list
        /// </summary>
        /// <param name="node">Node (none if tree structure) containing definitions of list of models</param>
        /// <returns>Data contract based on provided list of models</returns>
        public static CustomListDataContract<EmpStateDataContract> Transform(NodeBase<EmpStateValueNode> node)
        {
            // Result is never null; Items stays unset when the node is null or has no children.
            CustomListDataContract<EmpStateDataContract> list = new CustomListDataContract<EmpStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<EmpStateDataContract>();
                list.Items = new CustomList<EmpStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (EmpStateValueNode item in node.ChildNodes)
                {
                    // Valueless children are dropped, and the partial-list flag is copied from the
                    // node.
                    if (item.HasValue && item.Value != null)
                    {
                        EmpStateDataContract? dcItem = item.Value;
                        if (dcItem != null)
                        {
                            list.Items.Add(item.Value.Value);
                        }

                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Creates an instance of TaskCategories for specified list node that represents a list of TaskCategories entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new TaskCategories entities into</param>
        public static NodeBase<TaskCategoriesValueNode> Transform(NodeBase<TaskCategoriesValueNode> list, CustomListDataContract<TaskCategoriesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TaskCategoriesValueNode>();
            }

            // Null or empty input keeps the existing node; otherwise a new node replaces it, so
            // existing children are discarded.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TaskCategoriesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TaskCategoriesDataContract enumDC in enumDcList.Items)
                {
                    list.AddChildNode(new TaskCategoriesValueNode(enumDC));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms list of models into data contract that represents a list
        /// </summary>
        /// <param name="node">Node (none if tree structure) containing definitions of list of models</param>
        /// <returns>Data contract based on provided list of models</returns>
        public static CustomListDataContract<TaskCategoriesDataContract> Transform(NodeBase<TaskCategoriesValueNode> node)
        {
            // Result is never null; Items stays unset when the node is null or has no children.
            CustomListDataContract<TaskCategoriesDataContract> list = new CustomListDataContract<TaskCategoriesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<TaskCategoriesDataContract>();
                list.Items = new CustomList<TaskCategoriesDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TaskCategoriesValueNode item in node.ChildNodes)
                {
                    // Valueless children are dropped, and the partial-list flag is copied from the
                    // node.
                    if (item.HasValue && item.Value != null)
                    {
                        TaskCategoriesDataContract? dcItem = item.Value;
                        if (dcItem != null)
                        {
                            list.Items.Add(item.Value.Value);
                        }

                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Creates an instance of AccessState for specified list node that represents a list of AccessState entities
        /// </summary>
        /// <param name="list">Specified list node (represented by reference) to add new AccessState entities into</param>
        public static NodeBase<AccessStateValueNode> Transform(NodeBase<AccessStateValueNode> list, CustomListDataContract<AccessStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AccessStateValueNode>();
            }

            // Null or empty input keeps the existing node; otherwise a new node replaces it, so
            // existing children are discarded.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AccessStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AccessStateDataContract enumDC in enumDcList.Items)
                {
                    list.AddChildNode(new AccessStateValueNode(enumDC));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms list of models into data contract that represents a list
        /// </summary>
        /// <param name="node">Node (none if tree structure) containing definitions of list of models</param>
        /// <returns>Data contract based on provided list of models</returns>
        public static CustomListDataContract<AccessStateDataContract> Transform(NodeBase<AccessStateValueNode> node)
        {
            // Result is never null; Items stays unset when the node is null or has no children.
            CustomListDataContract<AccessStateDataContract> list = new CustomListDataContract<AccessStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AccessStateDataContract>();
                list.Items = new CustomList<AccessStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AccessStateValueNode item in node.ChildNodes)
                {
                    // Valueless children are dropped, and the partial-list flag is copied from the
                    // node.
                    if (item.HasValue && item.Value != null)
                    {
                        AccessStateDataContract? dcItem = item.Value;
                        if (dcItem != null)
                        {
                            list.Items.Add(item.Value.Value);
                        }

                    }
                }
            }
            return list;
        }
        
    }
}
