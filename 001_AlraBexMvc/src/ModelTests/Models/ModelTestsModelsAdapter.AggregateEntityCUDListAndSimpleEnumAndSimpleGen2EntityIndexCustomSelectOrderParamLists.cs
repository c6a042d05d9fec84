/*
 * Converts lists between the MVC tree model and the service data contracts. TransformToCUDList
 * splits an edited collection of aggregate entities into create, update and delete lists for the
 * service. The paired Transform overloads for SimpleEnum and
 * SimpleGen2EntityIndexCustomSelectOrderParam move plain lists in both directions and carry the
 * has-more paging flag across. These methods are static and keep no state, and each call builds
 * new nodes or contracts.
 */
using DTOEntities = AlraBex.Services.Contracts;

namespace AlraBex.Mvc.ModelTests.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Services.Contracts;
    using AlraBex.Services.Contracts.ModelTests;
    
    public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Returns null rather than an empty contract when model is null, holds no value and has no
		/// removed ids, so callers must handle null. Each sub-list is created only when its first
		/// item arrives, so an unused sub-list stays null. Example: children with Id 5 and with no
		/// Id, plus RemovedIds [7], give ExistingEntities holding the update for 5, NewEntities
		/// holding one create, and DeletedEntities [7].
		/// </summary>
		public static AggregateEntityCUDListDataContract TransformToCUDList(AggregateEntityModelValueNodeCollectionValueNode model)
		{
			AggregateEntityCUDListDataContract res = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (AggregateEntityModelValueNode child in model.Value)
					{
						// A positive Id marks a stored entity to update; an Id that is missing,
						// zero or negative is treated as new and sent for creation.
						if (child.Value.Id.HasValue && (child.Value.Id.Value > 0))
						{
							if (res == null) res = new AggregateEntityCUDListDataContract();
							if (res.ExistingEntities == null)
							{
								res.ExistingEntities = new CustomListDataContract<DTOEntities.ModelTests.AggregateEntityUpdateDataContract>();
								res.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DTOEntities.ModelTests.AggregateEntityUpdateDataContract>();
							}
							res.ExistingEntities.Add(TransformToUpdate(child.Value));
						}
						else
						{
							if (res == null) res = new AggregateEntityCUDListDataContract();
							if (res.NewEntities == null)
							{
								res.NewEntities = new CustomListDataContract<DTOEntities.ModelTests.AggregateEntityCreateDataContract>();
								res.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DTOEntities.ModelTests.AggregateEntityCreateDataContract>();
							}
							res.NewEntities.Add(TransformToCreate(child.Value));
						}
					}
				}
				// Removed ids are read even when model has no value, so a batch of deletions alone
				// still produces a contract.
				if (model.RemovedIds != null)
					if (model.RemovedIds.Count > 0)
					{
						if (res == null) res = new AggregateEntityCUDListDataContract();
						if (res.DeletedEntities == null)
						{
							res.DeletedEntities = new CustomListDataContract<long>();
							res.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
						}
						foreach (long remIns in model.RemovedIds)
						{
							res.DeletedEntities.Add(remIns);
						}
					}
			}
			return res;
		}

		/// <summary>
		/// Passes the conversion to ModelsAdapterHelper.TransformLists with a fresh NodeBase as the
		/// target. The two Transform method groups are resolved against the delegate types that
		/// TransformLists expects.
		/// </summary>
		public static NodeBase<AggregateEntityModelValueNode> Transform(NodeBase<AggregateEntityModelValueNode> list, DTOEntities.ModelTests.AggregateEntityCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<DTOEntities.ModelTests.AggregateEntityCUDListDataContract, DTOEntities.ModelTests.AggregateEntityCreateDataContract, DTOEntities.ModelTests.AggregateEntityUpdateDataContract, AggregateEntityModelValueNode, AggregateEntityModel>(dc, list, new NodeBase<AggregateEntityModelValueNode>(), Transform, Transform);
		}
        /// <summary>
        /// With a null or empty contract list, the incoming list is returned, or a new empty one if
        /// list was null. Otherwise the result is a new node built only from the contract items, so
        /// the existing children of list are not kept.
        /// </summary>
        public static NodeBase<SimpleEnumValueNode> Transform(NodeBase<SimpleEnumValueNode> list, CustomListDataContract<DTOEntities.ModelTests.SimpleEnumDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<SimpleEnumValueNode>();
            if (enumDcList != null)
                if (enumDcList.Count > 0)
                {
                    list = new NodeBase<SimpleEnumValueNode>();
                    list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                    foreach(DTOEntities.ModelTests.SimpleEnumDataContract dc in enumDcList.Items)
                        list.AddChildNode(new SimpleEnumValueNode(dc));
                }
            return list;        
        }

        /// <summary>
        /// When node is null or has no children, the result is a new contract whose Items this
        /// method does not set. Children without a value, or whose value is empty, are skipped, so
        /// the item count can be lower than ChildNodesCount; HasMoreEntities still copies the
        /// node's flag.
        /// </summary>
        public static CustomListDataContract<DTOEntities.ModelTests.SimpleEnumDataContract> Transform(NodeBase<SimpleEnumValueNode> node)
        {
            CustomListDataContract<DTOEntities.ModelTests.SimpleEnumDataContract> res = new CustomListDataContract<DTOEntities.ModelTests.SimpleEnumDataContract>();
            if (node != null)
                if (node.ChildNodesCount > 0)
                {
                    res = new CustomListDataContract<DTOEntities.ModelTests.SimpleEnumDataContract>();
                    res.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DTOEntities.ModelTests.SimpleEnumDataContract>();
                    res.HasMoreEntities = node.HasMoreChildNodes;
                    foreach (SimpleEnumValueNode childNode in node.ChildNodes)
                        if (childNode.HasValue && childNode.Value.HasValue)
                            res.Items.Add (childNode.Value.Value);
                }
            return res;
        }

        /// <summary>
        /// Follows the same rules as the SimpleEnum overload: a null or empty contract list leaves
        /// list as given, and otherwise list is replaced, not merged.
        /// </summary>
        public static NodeBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode> Transform(NodeBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode> list, CustomListDataContract<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode>();
            if (enumDcList != null)
                if (enumDcList.Count > 0)
                {
                    list = new NodeBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode>();
                    list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                    foreach(DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract dc in enumDcList.Items)
                        list.AddChildNode(new SimpleGen2EntityIndexCustomSelectOrderParamValueNode(dc));
                }
            return list;        
        }
        /// <summary>
        /// Mirrors the SimpleEnum conversion: items without a value are dropped and the has-more
        /// flag is carried over.
        /// </summary>
        public static CustomListDataContract<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract> Transform(NodeBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode> node)
        {
            CustomListDataContract<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract> res = new CustomListDataContract<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract>();
            if (node != null)
                if (node.ChildNodesCount > 0)
                {
                    res = new CustomListDataContract<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract>();
                    res.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DTOEntities.ModelTests.SimpleGen2EntityIndexCustomSelectOrderParamDataContract>();
                    res.HasMoreEntities = node.HasMoreChildNodes;
                    foreach (SimpleGen2EntityIndexCustomSelectOrderParamValueNode childNode in node.ChildNodes)
                        if (childNode.HasValue && childNode.Value.HasValue)
                            res.Items.Add (childNode.Value.Value);
                }
            return res;
        }
	}
}
