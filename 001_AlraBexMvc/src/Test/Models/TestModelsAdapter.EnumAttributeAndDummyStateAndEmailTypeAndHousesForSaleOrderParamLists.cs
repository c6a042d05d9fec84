/*
 * Converts between service list data contracts and tree-model list nodes for four enum-like
 * contract types, with one pair of Transform overloads for each. Contract-to-node builds a fresh
 * node with one value node per item and carries the more-entities flag across as
 * HasMoreChildNodes. Node-to-contract does the reverse, keeping only children that hold a value.
 * The four pairs share identical logic and differ only in element types, so the comments on the
 * first pair apply to all four.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using AlraBex.Services.Contracts.Test;

    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns a node for the given contract list. When the contract has items, the result is a
        /// new node and the passed list is neither modified nor reused. Otherwise the passed list
        /// comes back, or a new empty node if it was null, so callers never receive null.
        /// </summary>
        public static NodeBase<EnumAttributeValueNode> Transform(NodeBase<EnumAttributeValueNode> list, CustomListDataContract<EnumAttributeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EnumAttributeValueNode>();
            }

            // Example: a contract with three items and HasMoreEntities true yields a new node with
            // three children added in item order and HasMoreChildNodes true; a null or zero-count
            // contract skips this block.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EnumAttributeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EnumAttributeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a contract from the node's children; a null or childless node yields the
        /// default-constructed contract, so the result is never null.
        /// </summary>
        public static CustomListDataContract<EnumAttributeDataContract> Transform(NodeBase<EnumAttributeValueNode> node)
        {
            CustomListDataContract<EnumAttributeDataContract> retVal = new CustomListDataContract<EnumAttributeDataContract>();

            // The contract created above is replaced by a fresh one whose Items list is set
            // explicitly and whose HasMoreEntities copies HasMoreChildNodes.
            if (node != null && node.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<EnumAttributeDataContract>();
                retVal.Items = new CustomList<EnumAttributeDataContract>();
                retVal.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EnumAttributeValueNode valueNode in node.ChildNodes)
                {
                    // A child counts only if the node reports HasValue and its nullable Value also
                    // has a value. Example: four children with one empty gives three items, and
                    // HasMoreEntities is copied regardless.
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;

                        if (value.HasValue)
                        {
                            retVal.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same rules as the EnumAttribute overload: a non-empty contract yields a fresh node,
        /// otherwise the passed list or a new empty one is returned.
        /// </summary>
        public static NodeBase<DummyStateValueNode> Transform(NodeBase<DummyStateValueNode> list, CustomListDataContract<DummyStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DummyStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DummyStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new DummyStateValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Same as the EnumAttribute version: only children whose node and nullable value both have
        /// a value become items.
        /// </summary>
        public static CustomListDataContract<DummyStateDataContract> Transform(NodeBase<DummyStateValueNode> node)
        {
            CustomListDataContract<DummyStateDataContract> retVal = new CustomListDataContract<DummyStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<DummyStateDataContract>();
                retVal.Items = new CustomList<DummyStateDataContract>();
                retVal.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DummyStateValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;

                        if (value.HasValue)
                        {
                            retVal.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// EmailType counterpart of the contract-to-node overload above, with identical empty and
        /// null handling.
        /// </summary>
        public static NodeBase<EmailTypeValueNode> Transform(NodeBase<EmailTypeValueNode> list, CustomListDataContract<EmailTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EmailTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EmailTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EmailTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// EmailType counterpart of node-to-contract; a null or childless node returns the default
        /// contract.
        /// </summary>
        public static CustomListDataContract<EmailTypeDataContract> Transform(NodeBase<EmailTypeValueNode> node)
        {
            CustomListDataContract<EmailTypeDataContract> retVal = new CustomListDataContract<EmailTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<EmailTypeDataContract>();
                retVal.Items = new CustomList<EmailTypeDataContract>();
                retVal.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EmailTypeValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;

                        if (value.HasValue)
                        {
                            retVal.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// HousesForSaleOrderParam counterpart of contract-to-node; a populated contract always
        /// replaces the passed list with a new node.
        /// </summary>
        public static NodeBase<HousesForSaleOrderParamValueNode> Transform(NodeBase<HousesForSaleOrderParamValueNode> list, CustomListDataContract<HousesForSaleOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<HousesForSaleOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<HousesForSaleOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new HousesForSaleOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// HousesForSaleOrderParam counterpart of node-to-contract, copying HasMoreChildNodes into
        /// HasMoreEntities when children exist.
        /// </summary>
        public static CustomListDataContract<HousesForSaleOrderParamDataContract> Transform(NodeBase<HousesForSaleOrderParamValueNode> node)
        {
            CustomListDataContract<HousesForSaleOrderParamDataContract> retVal = new CustomListDataContract<HousesForSaleOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<HousesForSaleOrderParamDataContract>();
                retVal.Items = new CustomList<HousesForSaleOrderParamDataContract>();
                retVal.HasMoreEntities = node.HasMoreChildNodes;

                foreach (HousesForSaleOrderParamValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;

                        if (value.HasValue)
                        {
                            retVal.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return retVal;
        }

    }
}
