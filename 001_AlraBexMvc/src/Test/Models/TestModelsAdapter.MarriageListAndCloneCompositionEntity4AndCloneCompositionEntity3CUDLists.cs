/*
 * Converts edited lists of MarriageList, CloneCompositionEntity4 and CloneCompositionEntity3 value
 * nodes into create/update/delete list contracts, and converts such contracts back into node
 * lists. Each TransformToCUDList overload walks the node collection and sorts every item by its Id
 * into a create or an update contract, using the TransformToCreate and TransformToUpdate
 * overloads. It then appends the ids in RemovedIds as deletions. Each Transform overload passes a
 * contract and the current list to ModelsAdapterHelper.TransformLists, along with a fresh empty
 * node and the single-item Transform overloads. The three entity types share identical code, so a
 * change to one usually belongs in all three.
 */
namespace AlraBex.Mvc.Test.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    using AlraBex.Services.Contracts;
    using AlraBex.Services.Contracts.Test;


    public static partial class TestModelsAdapter
        {
            public static AlraBex.Services.Contracts.Test.MarriageListCUDListDataContract TransformToCUDList(MarriageListModelValueNodeCollectionValueNode model)
		    {
			    // dc stays null until the first entry is added. A null model, or one with no items
			    // and no removed ids, therefore returns null rather than an empty contract, and
			    // callers must handle that.
			    MarriageListCUDListDataContract dc = null;
			    if (model != null )
			    {
				    // RemovedIds is read below whatever HasValue says, so a list whose items were
				    // all removed still produces deletions.
				    if (model.HasValue)
				    {
					    foreach (MarriageListModelValueNode valNode in model.Value)
					    {
						    // A missing or non-positive Id marks an item that has no stored
						    // counterpart, so it becomes a create contract. For example, Ids null,
						    // 0 and 5 with RemovedIds {7, 9} give two NewEntities, one
						    // ExistingEntities entry for Id 5, and DeletedEntities [7, 9].
						    if (!valNode.Value.Id.HasValue || valNode.Value.Id.Value <= 0)
						    {
							    if (dc == null)
							    {
								    dc = new MarriageListCUDListDataContract();
							    }
							    if (dc.NewEntities == null)
							    {
								    // The wrapper and its Items list are created together on first
								    // use, so a category with no entries stays null instead of
								    // empty.
								    dc.NewEntities = new CustomListDataContract<MarriageListCreateDataContract>();
								    dc.NewEntities.Items = new CustomList<MarriageListCreateDataContract>();
							    }
							    dc.NewEntities.Add(TransformToCreate(valNode.Value));
						    }
						    else
						    {
							    if (dc == null)
							    {
								    dc = new MarriageListCUDListDataContract();
							    }
							    if (dc.ExistingEntities == null)
							    {
								    dc.ExistingEntities = new CustomListDataContract<MarriageListUpdateDataContract>();
								    dc.ExistingEntities.Items = new CustomList<MarriageListUpdateDataContract>();
							    }
							    // Items with a positive Id go through TransformToUpdate and are
							    // appended in the collection's order.
							    dc.ExistingEntities.Add(TransformToUpdate(valNode.Value));
						    }
					    }
				    }
				    // Removed ids are copied as given, with no check against the items above, so
				    // duplicates or ids that also appear as existing items pass through unchanged.
				    if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				    {
					    if (dc == null)
					    {
						    dc = new MarriageListCUDListDataContract();
					    }
					    if (dc.DeletedEntities == null)
					    {
						    dc.DeletedEntities = new CustomListDataContract<long>();
						    dc.DeletedEntities.Items = new CustomList<long>();
					    }
					    foreach (long id in model.RemovedIds)
					    {
						    dc.DeletedEntities.Add(id);
					    }
				    }
			    }
			    return dc;
		    }

		    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageListModelValueNode> list, AlraBex.Services.Contracts.Test.MarriageListCUDListDataContract dc)
		    {
			    // A new empty node is supplied as the result container. The two Transform method
			    // groups bind by overload resolution to the single-item mappings that
			    // TransformLists applies to the contract's entries.
			    return ModelsAdapterHelper.TransformLists<MarriageListCUDListDataContract, MarriageListCreateDataContract, MarriageListUpdateDataContract, MarriageListModelValueNode, MarriageListModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageListModelValueNode>(), Transform, Transform);
		    }

            public static AlraBex.Services.Contracts.Test.CloneCompositionEntity4CUDListDataContract TransformToCUDList(CloneCompositionEntity4ModelValueNodeCollectionValueNode model)
		    {
			    CloneCompositionEntity4CUDListDataContract dc = null;
			    if (model != null )
			    {
				    if (model.HasValue)
				    {
					    foreach (CloneCompositionEntity4ModelValueNode valNode in model.Value)
					    {
						    // Uses the same rule as the MarriageList overload: a null or
						    // non-positive Id means create, and a positive Id means update.
						    if (!valNode.Value.Id.HasValue || valNode.Value.Id.Value <= 0)
						    {
							    if (dc == null)
							    {
								    dc = new CloneCompositionEntity4CUDListDataContract();
							    }
							    if (dc.NewEntities == null)
							    {
								    dc.NewEntities = new CustomListDataContract<CloneCompositionEntity4CreateDataContract>();
								    dc.NewEntities.Items = new CustomList<CloneCompositionEntity4CreateDataContract>();
							    }
							    // The create and update lists are each created lazily here,
							    // exactly as in the MarriageList overload.
							    dc.NewEntities.Add(TransformToCreate(valNode.Value));
						    }
						    else
						    {
							    if (dc == null)
							    {
								    dc = new CloneCompositionEntity4CUDListDataContract();
							    }
							    if (dc.ExistingEntities == null)
							    {
								    dc.ExistingEntities = new CustomListDataContract<CloneCompositionEntity4UpdateDataContract>();
								    dc.ExistingEntities.Items = new CustomList<CloneCompositionEntity4UpdateDataContract>();
							    }
							    dc.ExistingEntities.Add(TransformToUpdate(valNode.Value));
						    }
					    }
				    }
				    // Deletions are collected even when the model has no items, and in the order
				    // RemovedIds enumerates them.
				    if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				    {
					    if (dc == null)
					    {
						    dc = new CloneCompositionEntity4CUDListDataContract();
					    }
					    if (dc.DeletedEntities == null)
					    {
						    dc.DeletedEntities = new CustomListDataContract<long>();
						    dc.DeletedEntities.Items = new CustomList<long>();
					    }
					    foreach (long id in model.RemovedIds)
					    {
						    dc.DeletedEntities.Add(id);
					    }
				    }
			    }
			    return dc;
		    }

		    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> list, AlraBex.Services.Contracts.Test.CloneCompositionEntity4CUDListDataContract dc)
		    {
			    // Mirrors the MarriageList Transform, typed for CloneCompositionEntity4 create,
			    // update and model types.
			    return ModelsAdapterHelper.TransformLists<CloneCompositionEntity4CUDListDataContract, CloneCompositionEntity4CreateDataContract, CloneCompositionEntity4UpdateDataContract, CloneCompositionEntity4ModelValueNode, CloneCompositionEntity4Model>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode>(), Transform, Transform);
		    }

            public static AlraBex.Services.Contracts.Test.CloneCompositionEntity3CUDListDataContract TransformToCUDList(CloneCompositionEntity3ModelValueNodeCollectionValueNode model)
		    {
			    CloneCompositionEntity3CUDListDataContract dc = null;
			    if (model != null )
			    {
				    if (model.HasValue)
				    {
					    foreach (CloneCompositionEntity3ModelValueNode valNode in model.Value)
					    {
						    // A null or non-positive Id sends the item to NewEntities, and a
						    // positive Id sends it to ExistingEntities.
						    if (!valNode.Value.Id.HasValue || valNode.Value.Id.Value <= 0)
						    {
							    if (dc == null)
							    {
								    dc = new CloneCompositionEntity3CUDListDataContract();
							    }
							    if (dc.NewEntities == null)
							    {
								    dc.NewEntities = new CustomListDataContract<CloneCompositionEntity3CreateDataContract>();
								    dc.NewEntities.Items = new CustomList<CloneCompositionEntity3CreateDataContract>();
							    }
							    dc.NewEntities.Add(TransformToCreate(valNode.Value));
						    }
						    else
						    {
							    if (dc == null)
							    {
								    dc = new CloneCompositionEntity3CUDListDataContract();
							    }
							    if (dc.ExistingEntities == null)
							    {
								    dc.ExistingEntities = new CustomListDataContract<CloneCompositionEntity3UpdateDataContract>();
								    dc.ExistingEntities.Items = new CustomList<CloneCompositionEntity3UpdateDataContract>();
							    }
							    dc.ExistingEntities.Add(TransformToUpdate(valNode.Value));
						    }
					    }
				    }
				    // A present but empty RemovedIds adds nothing, so DeletedEntities stays null
				    // and, with no items, the method returns null.
				    if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				    {
					    if (dc == null)
					    {
						    dc = new CloneCompositionEntity3CUDListDataContract();
					    }
					    if (dc.DeletedEntities == null)
					    {
						    dc.DeletedEntities = new CustomListDataContract<long>();
						    dc.DeletedEntities.Items = new CustomList<long>();
					    }
					    foreach (long id in model.RemovedIds)
					    {
						    dc.DeletedEntities.Add(id);
					    }
				    }
			    }
			    return dc;
		    }

		    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity3ModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity3ModelValueNode> list, AlraBex.Services.Contracts.Test.CloneCompositionEntity3CUDListDataContract dc)
		    {
			    // Mirrors the MarriageList Transform, typed for CloneCompositionEntity3. A null dc
			    // is passed through to TransformLists unchanged.
			    return ModelsAdapterHelper.TransformLists<CloneCompositionEntity3CUDListDataContract, CloneCompositionEntity3CreateDataContract, CloneCompositionEntity3UpdateDataContract, CloneCompositionEntity3ModelValueNode, CloneCompositionEntity3Model>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity3ModelValueNode>(), Transform, Transform);
		    }
        }
}
