/*
 * Converts between MVC tree-node view models and service data contracts for three entity kinds and
 * two enum-style value lists. For each entity kind, TransformToCUDList sorts an edited collection
 * into create, update and delete lists by id, calling TransformToCreate or TransformToUpdate per
 * item. The paired Transform goes the other way by handing the contract, the existing node and the
 * per-item Transform overloads to ModelsAdapterHelper.TransformLists. The enum-list overloads copy
 * contract items into child nodes and back, carrying the has-more paging flag in both directions.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
  public static partial class TestModelsAdapter
  {

    /// <summary>
    /// Returns null when the model is null or holds neither items nor removed ids. The contract and
    /// each of its three lists are created only when the first item for that category appears, so a
    /// category with no items stays null rather than empty. Example: items with ids null, 0 and 7
    /// plus RemovedIds {3} give two NewEntities, one ExistingEntities and one DeletedEntities.
    /// </summary>
    public static DummyCUDListDataContract TransformToCUDList(DummyModelValueNodeCollectionValueNode model)
    {
      DummyCUDListDataContract dataContract = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (DummyModelValueNode valueNode in model.Value)
          {
            // A missing id or one below 1 means the entity is not yet persisted. For example, 0 or
            // -5 goes to the create list, while 1 and above go to the update list.
            if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value < 1)
            {
              if (dataContract == null)
                dataContract = new DummyCUDListDataContract();

              if (dataContract.NewEntities == null)
              {
                dataContract.NewEntities = new CustomListDataContract<DummyCreateDataContract>();
                // Items is assigned right after the list contract is built, so it exists before
                // the first Add on that list.
                dataContract.NewEntities.Items = new CustomList<DummyCreateDataContract>();
              }

              dataContract.NewEntities.Add(TransformToCreate(valueNode.Value));

            }
            else
            {
              if (dataContract == null)
                dataContract = new DummyCUDListDataContract();


              if (dataContract.ExistingEntities == null)
              {
                dataContract.ExistingEntities = new CustomListDataContract<DummyUpdateDataContract>();
                dataContract.ExistingEntities.Items = new CustomList<DummyUpdateDataContract>();
              }

              dataContract.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
            }
          }
        }


        // Removed ids are read even when HasValue is false. A model holding only deletions
        // therefore still yields a contract, with only DeletedEntities set.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {

          if (dataContract == null)
            dataContract = new DummyCUDListDataContract();

          if (dataContract.DeletedEntities == null)
          {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new CustomList<long>();
          }
          // Ids are copied as given, so duplicates in RemovedIds appear twice in DeletedEntities.
          foreach (long id in model.RemovedIds)
          {
            dataContract.DeletedEntities.Add(id);
          }


        }
      }
      return dataContract;
    }

    public static NodeBase<DummyModelValueNode> Transform(
      NodeBase<DummyModelValueNode> list,
      DummyCUDListDataContract dc)
    {

      // The helper gets the contract, the current node and a fresh node to fill. The two Transform
      // method groups bind to the per-item overloads that match the helper's delegate parameter
      // types for the create and update contracts.
      return ModelsAdapterHelper.TransformLists<DummyCUDListDataContract, DummyCreateDataContract, DummyUpdateDataContract, DummyModelValueNode, DummyModel>(
        dc,
        list,
        new NodeBase<DummyModelValueNode>(),
        Transform,
        Transform);
    }

    /// <summary>
    /// Same splitting rules as the Dummy version. Ids below 1 or missing become creates, others
    /// become updates, and removed ids become deletes, with each list created lazily.
    /// </summary>
    public static CloneCompositionEntity1CUDListDataContract TransformToCUDList(CloneCompositionEntity1ModelValueNodeCollectionValueNode model)
    {
      CloneCompositionEntity1CUDListDataContract dataContract = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (CloneCompositionEntity1ModelValueNode valueNode in model.Value)
          {
            if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value < 1)
            {
              if (dataContract == null)
                dataContract = new CloneCompositionEntity1CUDListDataContract();

              if (dataContract.NewEntities == null)
              {
                dataContract.NewEntities = new CustomListDataContract<CloneCompositionEntity1CreateDataContract>();
                dataContract.NewEntities.Items = new CustomList<CloneCompositionEntity1CreateDataContract>();
              }

              dataContract.NewEntities.Add(TransformToCreate(valueNode.Value));

            }
            else
            {
              if (dataContract == null)
                dataContract = new CloneCompositionEntity1CUDListDataContract();


              if (dataContract.ExistingEntities == null)
              {
                dataContract.ExistingEntities = new CustomListDataContract<CloneCompositionEntity1UpdateDataContract>();
                dataContract.ExistingEntities.Items = new CustomList<CloneCompositionEntity1UpdateDataContract>();
              }

              dataContract.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
            }
          }
        }


        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {

          if (dataContract == null)
            dataContract = new CloneCompositionEntity1CUDListDataContract();

          if (dataContract.DeletedEntities == null)
          {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new CustomList<long>();
          }
          foreach (long id in model.RemovedIds)
          {
            dataContract.DeletedEntities.Add(id);
          }


        }
      }
      return dataContract;
    }

    /// <summary>
    /// Reverse of the CloneCompositionEntity1 split. Matching is left to TransformLists with the
    /// per-item Transform overloads.
    /// </summary>
    public static NodeBase<CloneCompositionEntity1ModelValueNode> Transform(
      NodeBase<CloneCompositionEntity1ModelValueNode> list,
      CloneCompositionEntity1CUDListDataContract dc)
    {

      return ModelsAdapterHelper.TransformLists<CloneCompositionEntity1CUDListDataContract, CloneCompositionEntity1CreateDataContract, CloneCompositionEntity1UpdateDataContract, CloneCompositionEntity1ModelValueNode, CloneCompositionEntity1Model>(
        dc,
        list,
        new NodeBase<CloneCompositionEntity1ModelValueNode>(),
        Transform,
        Transform);
    }

    /// <summary>
    /// Same splitting rules as the Dummy version, applied to join entities. The method returns null
    /// when there is nothing to send.
    /// </summary>
    public static JoinEntityCUDListDataContract TransformToCUDList(JoinEntityModelValueNodeCollectionValueNode model)
    {
      JoinEntityCUDListDataContract dataContract = null;

      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (JoinEntityModelValueNode valueNode in model.Value)
          {
            if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value < 1)
            {
              if (dataContract == null)
                dataContract = new JoinEntityCUDListDataContract();

              if (dataContract.NewEntities == null)
              {
                dataContract.NewEntities = new CustomListDataContract<JoinEntityCreateDataContract>();
                dataContract.NewEntities.Items = new CustomList<JoinEntityCreateDataContract>();
              }

              dataContract.NewEntities.Add(TransformToCreate(valueNode.Value));

            }
            else
            {
              if (dataContract == null)
                dataContract = new JoinEntityCUDListDataContract();


              if (dataContract.ExistingEntities == null)
              {
                dataContract.ExistingEntities = new CustomListDataContract<JoinEntityUpdateDataContract>();
                dataContract.ExistingEntities.Items = new CustomList<JoinEntityUpdateDataContract>();
              }

              dataContract.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
            }
          }
        }


        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {

          if (dataContract == null)
            dataContract = new JoinEntityCUDListDataContract();

          if (dataContract.DeletedEntities == null)
          {
            dataContract.DeletedEntities = new CustomListDataContract<long>();
            dataContract.DeletedEntities.Items = new CustomList<long>();
          }
          foreach (long id in model.RemovedIds)
          {
            dataContract.DeletedEntities.Add(id);
          }


        }
      }
      return dataContract;
    }

    public static NodeBase<JoinEntityModelValueNode> Transform(
      NodeBase<JoinEntityModelValueNode> list,
      JoinEntityCUDListDataContract dc)
    {

      // Same delegation as the other entity kinds, typed for JoinEntity create, update and model
      // types.
      return ModelsAdapterHelper.TransformLists<JoinEntityCUDListDataContract, JoinEntityCreateDataContract, JoinEntityUpdateDataContract, JoinEntityModelValueNode, JoinEntityModel>(
        dc,
        list,
        new NodeBase<JoinEntityModelValueNode>(),
        Transform,
        Transform);
    }

    public static NodeBase<ListByDateOrderParamValueNode> Transform(
      NodeBase<ListByDateOrderParamValueNode> list,
      CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateOrderParamDataContract> enumDcList)
    {
      // A null list becomes an empty node. If the contract list is null or empty, that node, or
      // the caller's own list, is returned unchanged.
      if (list == null) list = new NodeBase<ListByDateOrderParamValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {

        // A non-empty contract list replaces the incoming node with a new one, so the caller's
        // existing children are not merged or kept.
        list = new NodeBase<ListByDateOrderParamValueNode>();
        // Copying the paging flag lets the view know that more values exist beyond this batch.
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (ListByDateOrderParamDataContract enumDc in enumDcList.Items)
          list.AddChildNode(new ListByDateOrderParamValueNode(enumDc));
      }
      return list;
    }

    public static CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateOrderParamDataContract> Transform(
      NodeBase<ListByDateOrderParamValueNode> node)
    {
      // The result is never null. When the node is null or has no children, the contract is
      // returned without Items being assigned here.
      CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateOrderParamDataContract> enumDcList = new CustomListDataContract<ListByDateOrderParamDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        // The populated case builds a contract with its own Items list and copies the node's
        // paging flag into it.
        enumDcList = new CustomListDataContract<ListByDateOrderParamDataContract>();
        enumDcList.Items = new CustomList<ListByDateOrderParamDataContract>();
        enumDcList.HasMoreEntities = node.HasMoreChildNodes;
        // Children that have no value, or whose value has no value, are skipped. For example,
        // three children with one empty yield two items, so Items.Count can be lower than
        // ChildNodesCount.
        foreach (ListByDateOrderParamValueNode enumNode in node.ChildNodes)
          if (enumNode.HasValue)
            if (enumNode.Value.HasValue)
              enumDcList.Items.Add(enumNode.Value.Value);
      }

      return enumDcList;
    }

    /// <summary>
    /// Same as the ListByDateOrderParam overload. A non-empty contract list rebuilds the node,
    /// while a null or empty one leaves the given or new empty node as it is.
    /// </summary>
    public static NodeBase<PrimitiveAttributeEntityLovValueNode> Transform(
      NodeBase<PrimitiveAttributeEntityLovValueNode> list,
      CustomListDataContract<AlraBex.Services.Contracts.Test.PrimitiveAttributeEntityLovDataContract> enumDcList)
    {
      if (list == null) list = new NodeBase<PrimitiveAttributeEntityLovValueNode>();
      if (enumDcList != null && enumDcList.Count > 0)
      {

        // The incoming list is replaced, not appended to, so only the contract's items end up as
        // children.
        list = new NodeBase<PrimitiveAttributeEntityLovValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (PrimitiveAttributeEntityLovDataContract enumDc in enumDcList.Items)
          list.AddChildNode(new PrimitiveAttributeEntityLovValueNode(enumDc));
      }
      return list;
    }

    public static CustomListDataContract<AlraBex.Services.Contracts.Test.PrimitiveAttributeEntityLovDataContract> Transform(
      NodeBase<PrimitiveAttributeEntityLovValueNode> node)
    {
      // As with the other enum list, the result is never null, and Items stays unassigned here
      // when the node has no children.
      CustomListDataContract<AlraBex.Services.Contracts.Test.PrimitiveAttributeEntityLovDataContract> enumDcList = new CustomListDataContract<PrimitiveAttributeEntityLovDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        enumDcList = new CustomListDataContract<PrimitiveAttributeEntityLovDataContract>();
        enumDcList.Items = new CustomList<PrimitiveAttributeEntityLovDataContract>();
        enumDcList.HasMoreEntities = node.HasMoreChildNodes;
        // Empty child values are dropped, so the contract list holds only the values that are
        // actually set.
        foreach (PrimitiveAttributeEntityLovValueNode enumNode in node.ChildNodes)
          if (enumNode.HasValue)
            if (enumNode.Value.HasValue)
              enumDcList.Items.Add(enumNode.Value.Value);
      }

      return enumDcList;
    }
  }
}
