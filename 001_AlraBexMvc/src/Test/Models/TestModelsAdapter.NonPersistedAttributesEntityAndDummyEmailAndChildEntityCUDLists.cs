/*
 * Converts the editable node collections of three entity models into create/update/delete list
 * data contracts, and converts such contracts back into model node lists. Each entity has the same
 * pair of methods. TransformToCUDList walks the submitted value nodes and sorts each one into a
 * new or an existing bucket by its Id. It then adds the model's removed ids as deletions.
 * Transform sends a data contract and the current node list to ModelsAdapterHelper.TransformLists,
 * together with a fresh empty NodeBase and two lambdas that call the element-level Transform
 * overloads.
 */
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts.Test;
using AlraBex.Mvc.Test.Models;
namespace AlraBex.Mvc.Test.Models {
	/// <summary>
	/// CumstomModels Mvc Adapter Class
	/// </summary>
	public static partial class TestModelsAdapter {

		#region NonPersistedAttributesEntityModel

		/// <summary>
		/// Returns null when the model is null or holds nothing to send: no value nodes and no
		/// removed ids. For example, with node Ids null, 0 and 5 and RemovedIds {7}, the result has
		/// two NewEntities, one ExistingEntities item and DeletedEntities {7}.
		/// </summary>
		public static NonPersistedAttributesEntityCUDListDataContract TransformToCUDList(NonPersistedAttributesEntityModelValueNodeCollectionValueNode model) {
			NonPersistedAttributesEntityCUDListDataContract retDc = null;
			if(model != null) {

				if(model.HasValue) {

					foreach(NonPersistedAttributesEntityModelValueNode valueNode in model.Value) {
						// An Id that is missing, zero or negative marks an entity that was never
						// saved, so it becomes a create contract. Each node's Value is
						// dereferenced without a check, so it must be set.
						if(!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0) {
							// The contract is created only when the first item of any kind
							// appears, which is what lets the method return null for an empty
							// submission.
							if(retDc == null)
								retDc = new NonPersistedAttributesEntityCUDListDataContract();

							// Each list is created only for its first entry, together with its
							// Items collection. As a result NewEntities, ExistingEntities and
							// DeletedEntities are each either null or non-empty, and callers must
							// handle null.
							if(retDc.NewEntities == null) {
								retDc.NewEntities = new CustomListDataContract<NonPersistedAttributesEntityCreateDataContract>();
								retDc.NewEntities.Items = new CustomList<NonPersistedAttributesEntityCreateDataContract>();
							}
							retDc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else {
							if(retDc == null)
								retDc = new NonPersistedAttributesEntityCUDListDataContract();

							if(retDc.ExistingEntities == null) {
								retDc.ExistingEntities = new CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract>();
								retDc.ExistingEntities.Items = new CustomList<NonPersistedAttributesEntityUpdateDataContract>();
							}

							// Positive Ids go to the update bucket, built by TransformToUpdate
							// from the same model value.
							retDc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				// Deletions are collected even when HasValue is false, so a submission that only
				// removes rows still yields a contract.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(retDc == null)
						retDc = new NonPersistedAttributesEntityCUDListDataContract();

					if(retDc.DeletedEntities == null) {
						retDc.DeletedEntities = new CustomListDataContract<long>();
						retDc.DeletedEntities.Items = new CustomList<long>();
					}

					// Ids are copied in their given order, and duplicates are not filtered.
					foreach(long id in model.RemovedIds) retDc.DeletedEntities.Add(id);
				}
			}

			return retDc;
		}

		public static NodeBase<NonPersistedAttributesEntityModelValueNode> Transform(NodeBase<NonPersistedAttributesEntityModelValueNode> list, NonPersistedAttributesEntityCUDListDataContract dc) {
			// Both lambdas pass an element model and a contract element to the overloaded
			// Transform. Overload resolution picks the create or the update version from the
			// contract element's type.
			return ModelsAdapterHelper.TransformLists<NonPersistedAttributesEntityCUDListDataContract, NonPersistedAttributesEntityCreateDataContract, NonPersistedAttributesEntityUpdateDataContract, NonPersistedAttributesEntityModelValueNode, NonPersistedAttributesEntityModel>(dc, list, new NodeBase<NonPersistedAttributesEntityModelValueNode>(), (m, dcel) => Transform(m, dcel), (m, dcel) => Transform(m, dcel));
		}

		#endregion
		#region DummyEmailModel

		/// <summary>
		/// Works the same way as the NonPersistedAttributesEntity version, applied to DummyEmail
		/// nodes and contracts.
		/// </summary>
		public static DummyEmailCUDListDataContract TransformToCUDList(DummyEmailModelValueNodeCollectionValueNode model) {
			DummyEmailCUDListDataContract retDc = null;
			if(model != null) {

				if(model.HasValue) {

					foreach(DummyEmailModelValueNode valueNode in model.Value) {
						if(!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0) {
							if(retDc == null)
								retDc = new DummyEmailCUDListDataContract();

							if(retDc.NewEntities == null) {
								retDc.NewEntities = new CustomListDataContract<DummyEmailCreateDataContract>();
								retDc.NewEntities.Items = new CustomList<DummyEmailCreateDataContract>();
							}
							retDc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else {
							if(retDc == null)
								retDc = new DummyEmailCUDListDataContract();

							if(retDc.ExistingEntities == null) {
								retDc.ExistingEntities = new CustomListDataContract<DummyEmailUpdateDataContract>();
								retDc.ExistingEntities.Items = new CustomList<DummyEmailUpdateDataContract>();
							}

							retDc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				// Removed DummyEmail ids become DeletedEntities, even when no value nodes were
				// sent.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(retDc == null)
						retDc = new DummyEmailCUDListDataContract();

					if(retDc.DeletedEntities == null) {
						retDc.DeletedEntities = new CustomListDataContract<long>();
						retDc.DeletedEntities.Items = new CustomList<long>();
					}

					foreach(long id in model.RemovedIds) retDc.DeletedEntities.Add(id);
				}
			}

			return retDc;
		}

		public static NodeBase<DummyEmailModelValueNode> Transform(NodeBase<DummyEmailModelValueNode> list, DummyEmailCUDListDataContract dc) {
			// Uses the same delegation to TransformLists as the other entities, with a new empty
			// NodeBase as the target.
			return ModelsAdapterHelper.TransformLists<DummyEmailCUDListDataContract, DummyEmailCreateDataContract, DummyEmailUpdateDataContract, DummyEmailModelValueNode, DummyEmailModel>(dc, list, new NodeBase<DummyEmailModelValueNode>(), (m, dcel) => Transform(m, dcel), (m, dcel) => Transform(m, dcel));
		}

		#endregion
		#region ChildEntityModel

		/// <summary>
		/// Uses the same bucketing rules for ChildEntity: a missing or non-positive Id means
		/// create, a positive Id means update, and RemovedIds means delete.
		/// </summary>
		public static ChildEntityCUDListDataContract TransformToCUDList(ChildEntityModelValueNodeCollectionValueNode model) {
			ChildEntityCUDListDataContract retDc = null;
			if(model != null) {

				if(model.HasValue) {

					foreach(ChildEntityModelValueNode valueNode in model.Value) {
						if(!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0) {
							if(retDc == null)
								retDc = new ChildEntityCUDListDataContract();

							if(retDc.NewEntities == null) {
								retDc.NewEntities = new CustomListDataContract<ChildEntityCreateDataContract>();
								retDc.NewEntities.Items = new CustomList<ChildEntityCreateDataContract>();
							}
							retDc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else {
							if(retDc == null)
								retDc = new ChildEntityCUDListDataContract();

							if(retDc.ExistingEntities == null) {
								retDc.ExistingEntities = new CustomListDataContract<ChildEntityUpdateDataContract>();
								retDc.ExistingEntities.Items = new CustomList<ChildEntityUpdateDataContract>();
							}

							retDc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				// Uses the same lazy creation of DeletedEntities, so the list stays null when
				// RemovedIds is null or empty.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(retDc == null)
						retDc = new ChildEntityCUDListDataContract();

					if(retDc.DeletedEntities == null) {
						retDc.DeletedEntities = new CustomListDataContract<long>();
						retDc.DeletedEntities.Items = new CustomList<long>();
					}

					foreach(long id in model.RemovedIds) retDc.DeletedEntities.Add(id);
				}
			}

			return retDc;
		}

		public static NodeBase<ChildEntityModelValueNode> Transform(NodeBase<ChildEntityModelValueNode> list, ChildEntityCUDListDataContract dc) {
			// Follows the same TransformLists pattern for ChildEntity, with the ChildEntity
			// contract and model types as its type arguments.
			return ModelsAdapterHelper.TransformLists<ChildEntityCUDListDataContract, ChildEntityCreateDataContract, ChildEntityUpdateDataContract, ChildEntityModelValueNode, ChildEntityModel>(dc, list, new NodeBase<ChildEntityModelValueNode>(), (m, dcel) => Transform(m, dcel), (m, dcel) => Transform(m, dcel));
		}

		#endregion

	} // class
} // namespace
