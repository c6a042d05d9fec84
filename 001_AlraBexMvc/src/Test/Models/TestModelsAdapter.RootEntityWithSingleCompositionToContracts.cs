/*
 * Builds service contracts from a root entity model that has one single composition and one list
 * composition, in three forms: a plain contract, a create contract and an update contract. Each
 * single-model method returns null for a null model and copies InternalUID. It copies the
 * composition, Name and Id fields only when their wrappers are present, and passes the list
 * composition through TransformToCUDList. The plain form also fills audit data, and only the
 * update form copies VersionNumber. Each list method maps the child nodes of a tree in order
 * through its matching single-model method.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// A field whose wrapper is null or has no value leaves the contract property at its
        /// default rather than clearing it.
        /// </summary>
        public static RootEntityWithSingleCompositionDataContract Transform(RootEntityWithSingleCompositionModel model)
        {
            RootEntityWithSingleCompositionDataContract dc = null;

            if (model != null)
            {
                dc = new RootEntityWithSingleCompositionDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // SimpleComposition is copied only when it holds a value, while ListComposition is
                // converted whenever its wrapper exists, so an empty list composition still
                // reaches TransformToCUDList.
                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                {
                    dc.SimpleComposition = Transform(model.SimpleComposition.Value);
                }
                if (model.ListComposition != null)
                {
                    dc.ListComposition = TransformToCUDList(model.ListComposition);
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }



                // Audit data is filled only in this plain transform; the create and update
                // transforms skip it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null. Items follow ChildNodes order, and a node whose Value is null
        /// yields a null item.
        /// </summary>
        public static CustomListDataContract<RootEntityWithSingleCompositionDataContract> Transform(NodeBase<RootEntityWithSingleCompositionModelValueNode> models)
        {
            CustomListDataContract<RootEntityWithSingleCompositionDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<RootEntityWithSingleCompositionDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityWithSingleCompositionDataContract>();
                foreach (var rootEntityWithSingleCompositionModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(Transform(rootEntityWithSingleCompositionModelValueNode.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Same mapping as Transform except that no audit data is filled and the create contract
        /// gets no version number.
        /// </summary>
        public static RootEntityWithSingleCompositionCreateDataContract TransformToCreate(RootEntityWithSingleCompositionModel model)
        {
            RootEntityWithSingleCompositionCreateDataContract dc = null;

            if (model != null)
            {
                dc = new RootEntityWithSingleCompositionCreateDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                {
                    dc.SimpleComposition = Transform(model.SimpleComposition.Value);
                }
                if (model.ListComposition != null)
                {
                    dc.ListComposition = TransformToCUDList(model.ListComposition);
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

            }

            return dc;
        }
        /// <summary>
        /// Mirrors the plain list overload, mapping each child through TransformToCreate; null or
        /// childless trees give null.
        /// </summary>
        public static CustomListDataContract<RootEntityWithSingleCompositionCreateDataContract> TransformToCreate(NodeBase<RootEntityWithSingleCompositionModelValueNode> models)
        {
            CustomListDataContract<RootEntityWithSingleCompositionCreateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<RootEntityWithSingleCompositionCreateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityWithSingleCompositionCreateDataContract>();
                foreach (var rootEntityWithSingleCompositionModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(rootEntityWithSingleCompositionModelValueNode.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Same field mapping as the create transform, plus VersionNumber, which is set only when
        /// the model carries one.
        /// </summary>
        public static RootEntityWithSingleCompositionUpdateDataContract TransformToUpdate(RootEntityWithSingleCompositionModel model)
        {
            RootEntityWithSingleCompositionUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new RootEntityWithSingleCompositionUpdateDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                {
                    dc.SimpleComposition = Transform(model.SimpleComposition.Value);
                }
                if (model.ListComposition != null)
                {
                    dc.ListComposition = TransformToCUDList(model.ListComposition);
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is read last and only when both its wrapper and its value exist,
                // so a model without one leaves the contract's version at its default.
                if (model != null && model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }
        /// <summary>
        /// Maps each child node through TransformToUpdate in order; null or childless trees give
        /// null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<RootEntityWithSingleCompositionUpdateDataContract> TransformToUpdate(NodeBase<RootEntityWithSingleCompositionModelValueNode> models)
        {
            CustomListDataContract<RootEntityWithSingleCompositionUpdateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<RootEntityWithSingleCompositionUpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityWithSingleCompositionUpdateDataContract>();
                foreach (var rootEntityWithSingleCompositionModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(rootEntityWithSingleCompositionModelValueNode.Value));
                }
            }

            return dc;
        }
    }
}
