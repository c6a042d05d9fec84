/*
 * Converts a RootEntityModel, or a tree node holding several of them, into the create or update
 * data contracts passed to the service layer. Each single-model method builds a new contract and
 * copies a member only when its wrapper is present and reports HasValue, so members the model
 * never set keep the contract's default. Nested compositions and child entities go through this
 * adapter's Transform and TransformToCUDList overloads, and id lists through SOAAdapter.Transform.
 * The list methods walk a node's children and run the single-model method on each value. The
 * update path copies the same members as create, plus VersionNumber.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Adapter for transforming between models and SOA contracts for TestModels
    /// </summary>
    public static partial class TestModelsAdapter
    {

        /// <summary>
        /// Transforms the model to create data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static RootEntityCreateDataContract TransformToCreate(RootEntityModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            RootEntityCreateDataContract contract = null;
            if (model != null)
            {
                contract = new RootEntityCreateDataContract();

                // InternalUID is copied without any HasValue check, so it reaches the contract
                // even when every other member is absent.
                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // The wrapper is checked for both null and HasValue; the second .Value unwraps the
                // value held inside the wrapper's value, so the contract gets the bare id. For
                // example, a model whose only set member is Name yields a contract carrying
                // InternalUID and Name, with everything else at its default.
                if (model.SimpleAggregationId != null && model.SimpleAggregationId.HasValue)
                    contract.SimpleAggregationId = model.SimpleAggregationId.Value.Value;

                // The nullable variant needs only one .Value, so the contract receives the wrapped
                // value as it is.
                if (model.SimpleNullableAggregationId != null && model.SimpleNullableAggregationId.HasValue)
                    contract.SimpleNullableAggregationId = model.SimpleNullableAggregationId.Value;

                // Id lists are checked only for null, not HasValue, so an empty list is still
                // passed to SOAAdapter.Transform.
                if (model.ListAggregationIds != null)
                    contract.ListAggregationIds = SOAAdapter.Transform(model.ListAggregationIds);

                if (model.ListNullableAggregationIds != null)
                    contract.ListNullableAggregationIds = SOAAdapter.Transform(model.ListNullableAggregationIds);

                // Compositions are converted with this adapter's Transform overloads rather than
                // copied, so the contract holds contract-side types.
                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                    contract.SimpleComposition = Transform(model.SimpleComposition.Value);

                if (model.SimpleNullableComposition != null && model.SimpleNullableComposition.HasValue)
                    contract.SimpleNullableComposition = Transform(model.SimpleNullableComposition.Value);

                // List compositions go through TransformToCUDList and are checked only for null,
                // like the id lists.
                if (model.ListComposition != null)
                    contract.ListComposition = TransformToCUDList(model.ListComposition);

                if (model.ListNullableComposition != null)
                    contract.ListNullableComposition = TransformToCUDList(model.ListNullableComposition);

                if (model.Name != null && model.Name.HasValue)
                    contract.Name = model.Name.Value;

                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;

                // Child entities follow the same rule: both the wrapper and HasValue must hold
                // before Transform runs.
                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                    contract.ChildEntity = Transform(model.ChildEntity.Value);

                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                    contract.ChildEntities = Transform(model.ChildEntities.Value);
            }
            return contract;
        }

        /// <summary>
        /// Transforms the model to create data contract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityCreateDataContract> TransformToCreate(NodeBase<RootEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityCreateDataContract> customList = null;
            // A null node and a node without children both produce null, never an empty list.
            if (models != null && models.HasChildNodes)
            {
                customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityCreateDataContract>();
                customList.Items = new CustomList<RootEntityCreateDataContract>();

                // Children are converted in ChildNodes order; a node whose Value is null adds a
                // null item, because TransformToCreate returns null for a null model.
                foreach (RootEntityModelValueNode node in models.ChildNodes)
                {
                    customList.Items.Add(TransformToCreate(node.Value));
                }
            }
            return customList;
        }


        /// <summary>
        /// Transforms the model to update data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static RootEntityUpdateDataContract TransformToUpdate(RootEntityModel model)
        {
            // Same null handling as TransformToCreate: a null model yields a null contract.
            RootEntityUpdateDataContract contract = null;
            if (model != null)
            {
                contract = new RootEntityUpdateDataContract();

                // InternalUID is copied unconditionally here as well.
                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // Same member-by-member copy as the create path, so a change to one method's rules
                // usually belongs in both.
                if (model.SimpleAggregationId != null && model.SimpleAggregationId.HasValue)
                    contract.SimpleAggregationId = model.SimpleAggregationId.Value.Value;

                if (model.SimpleNullableAggregationId != null && model.SimpleNullableAggregationId.HasValue)
                    contract.SimpleNullableAggregationId = model.SimpleNullableAggregationId.Value;

                if (model.ListAggregationIds != null)
                    contract.ListAggregationIds = SOAAdapter.Transform(model.ListAggregationIds);

                if (model.ListNullableAggregationIds != null)
                    contract.ListNullableAggregationIds = SOAAdapter.Transform(model.ListNullableAggregationIds);

                // Compositions are converted through the same Transform and TransformToCUDList
                // calls as in create.
                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                    contract.SimpleComposition = Transform(model.SimpleComposition.Value);

                if (model.SimpleNullableComposition != null && model.SimpleNullableComposition.HasValue)
                    contract.SimpleNullableComposition = Transform(model.SimpleNullableComposition.Value);

                if (model.ListComposition != null)
                    contract.ListComposition = TransformToCUDList(model.ListComposition);

                if (model.ListNullableComposition != null)
                    contract.ListNullableComposition = TransformToCUDList(model.ListNullableComposition);

                if (model.Name != null && model.Name.HasValue)
                    contract.Name = model.Name.Value;

                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;

                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                    contract.ChildEntity = Transform(model.ChildEntity.Value);

                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                    contract.ChildEntities = Transform(model.ChildEntities.Value);

                // VersionNumber is the only member the update contract receives beyond the create
                // set, and it is unwrapped twice like Id. If it is unset, the contract keeps its
                // default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    contract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return contract;
        }

        /// <summary>
        /// Transforms the model to Update data contract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityUpdateDataContract> TransformToUpdate(NodeBase<RootEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityUpdateDataContract> customList = null;

            // As in the create list, a null node or one without children returns null rather than
            // an empty list.
            if (models != null && models.HasChildNodes)
            {
                customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityUpdateDataContract>();
                customList.Items = new CustomList<RootEntityUpdateDataContract>();

                foreach (RootEntityModelValueNode node in models.ChildNodes)
                {
                    // Items keep ChildNodes order, and null node values become null items.
                    customList.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return customList;
        }
    }
}
