/*
 * Converts between the Test area's view-model trees and service data contracts. The first
 * Transform merges a page of house-for-sale query results into a tree, keyed by InternalUID, so
 * that repeated loads update existing nodes instead of duplicating them. The other methods map a
 * ValidationEntityModel, alone or as every child of a tree, into a read, create or update
 * contract. They copy only the fields whose wrapper holds a value. The three single-model mappings
 * differ in what they add: the read form fills audit data, the update form copies VersionNumber,
 * and the create form adds neither.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {public static NodeBase<HousesForSaleQueryResultSetModelValueNode> Transform(NodeBase<HousesForSaleQueryResultSetModelValueNode> list
                                                                     , CustomListDataContract<HousesForSaleQueryResultSetDataContract> dcs)
        {
            // A null or empty result set leaves list as given, possibly null, and returns it;
            // HasMoreChildNodes is not touched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                // A tree is created only when there is something to add, so a caller may pass null
                // when loading the first page.
                if (list == null)
                {
                    list = new NodeBase<HousesForSaleQueryResultSetModelValueNode>();
                }
                // The flag reflects the latest page only: a last page with HasMoreEntities false
                // clears it even if an earlier page set it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share a UID, so the tree must keep UIDs unique.
                Dictionary<Guid, HousesForSaleQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                HousesForSaleQueryResultSetModel model;
                // Items are handled in their contract order, and new ones are appended after the
                // existing child nodes.
                foreach (HousesForSaleQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Called with null, the two-argument Transform supplies the model for a
                        // fresh node.
                        model = Transform(null, dc);
                        list.AddChildNode(new HousesForSaleQueryResultSetModelValueNode(model));
                        // Registering the new UID makes a repeat within the same batch merge into
                        // this node. For example, items A, B, A yield two nodes, and the second A
                        // is applied to the first node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so the existing node reflects the
                        // contract only through changes made to the model instance passed in.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        public static ValidationEntityDataContract Transform(ValidationEntityModel model)
        {
            // Stays null for a null model, so callers get null rather than an empty contract.
            ValidationEntityDataContract dc = null;

            if (model != null)
            {
                dc = new ValidationEntityDataContract();

                if (model != null)
                {
                    // InternalUID is copied whether or not it is set, unlike the guarded fields
                    // below.
                    dc.InternalUID = model.InternalUID;
                }
                // Fill Valid Values
                if (model.TextAtt1 != null && model.TextAtt1.HasValue)
                {
                    // A field whose wrapper is null or has no value is skipped, so the contract
                    // keeps its default for that field instead of being overwritten.
                    dc.TextAtt1 = model.TextAtt1.Value;
                }
                // Fill Valid Values
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                // Fill Valid Values
                if (model.TextAtt3 != null && model.TextAtt3.HasValue)
                {
                    dc.TextAtt3 = model.TextAtt3.Value;
                }
                // Fill Valid Values
                if (model.TextAtt4 != null && model.TextAtt4.HasValue)
                {
                    dc.TextAtt4 = model.TextAtt4.Value;
                }
                // Fill Valid Values
                if (model.TextAtt5 != null && model.TextAtt5.HasValue)
                {
                    dc.TextAtt5 = model.TextAtt5.Value;
                }
                // Fill Valid Values
                if (model.Num1 != null && model.Num1.HasValue)
                {
                    dc.Num1 = model.Num1.Value;
                }
                // Fill Valid Values
                if (model.Num2 != null && model.Num2.HasValue)
                {
                    dc.Num2 = model.Num2.Value;
                }
                // Fill Valid Values
                if (model.Num3 != null && model.Num3.HasValue)
                {
                    dc.Num3 = model.Num3.Value;
                }
                // Fill Valid Values
                if (model.Num4 != null && model.Num4.HasValue)
                {
                    dc.Num4 = model.Num4.Value;
                }
                // Fill Valid Values
                if (model.Num5 != null && model.Num5.HasValue)
                {
                    dc.Num5 = model.Num5.Value;
                }
                // Fill Valid Values
                if (model.Num6 != null && model.Num6.HasValue)
                {
                    dc.Num6 = model.Num6.Value;
                }
                // Fill Valid Values
                if (model.Id != null && model.Id.HasValue)
                {
                    // Unlike the fields above, Id needs a second .Value, read from the value the
                    // wrapper holds. Only the outer null and HasValue checks run before it.
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is filled only in this read mapping; the create and update mappings
                // below don't call it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        public static CustomListDataContract<ValidationEntityDataContract> Transform(NodeBase<ValidationEntityModelValueNode> models)
        {
            // Null, not an empty list, is returned when models is null or has no child nodes, so
            // callers must check for null.
            CustomListDataContract<ValidationEntityDataContract> dcs = null;

            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidationEntityDataContract>();
                // Items is assigned here because the new contract is filled through it in the loop
                // below.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidationEntityDataContract>();

                foreach (ValidationEntityModelValueNode o in models.ChildNodes)
                {
                    // Child order is kept. A child whose Value is null yields a null entry,
                    // because the single-model Transform returns null for it.
                    dcs.Items.Add(Transform(o.Value));
                }
            }

            return dcs;
        }
        #region Create
        public static ValidationEntityCreateDataContract TransformToCreate(ValidationEntityModel model)
        {
            // Copies the same guarded fields as the read mapping and returns null for a null
            // model, but fills no audit data.
            ValidationEntityCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ValidationEntityCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fill Valid Values
                if (model.TextAtt1 != null && model.TextAtt1.HasValue)
                {
                    // As in the read mapping, unset wrappers are skipped, so a create contract
                    // carries defaults for any field the model left empty.
                    dc.TextAtt1 = model.TextAtt1.Value;
                }
                // Fill Valid Values
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                // Fill Valid Values
                if (model.TextAtt3 != null && model.TextAtt3.HasValue)
                {
                    dc.TextAtt3 = model.TextAtt3.Value;
                }
                // Fill Valid Values
                if (model.TextAtt4 != null && model.TextAtt4.HasValue)
                {
                    dc.TextAtt4 = model.TextAtt4.Value;
                }
                // Fill Valid Values
                if (model.TextAtt5 != null && model.TextAtt5.HasValue)
                {
                    dc.TextAtt5 = model.TextAtt5.Value;
                }
                // Fill Valid Values
                if (model.Num1 != null && model.Num1.HasValue)
                {
                    dc.Num1 = model.Num1.Value;
                }
                // Fill Valid Values
                if (model.Num2 != null && model.Num2.HasValue)
                {
                    dc.Num2 = model.Num2.Value;
                }
                // Fill Valid Values
                if (model.Num3 != null && model.Num3.HasValue)
                {
                    dc.Num3 = model.Num3.Value;
                }
                // Fill Valid Values
                if (model.Num4 != null && model.Num4.HasValue)
                {
                    dc.Num4 = model.Num4.Value;
                }
                // Fill Valid Values
                if (model.Num5 != null && model.Num5.HasValue)
                {
                    dc.Num5 = model.Num5.Value;
                }
                // Fill Valid Values
                if (model.Num6 != null && model.Num6.HasValue)
                {
                    dc.Num6 = model.Num6.Value;
                }
                // Fill Valid Values
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice here too, after only the outer wrapper is checked.
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        public static CustomListDataContract<ValidationEntityCreateDataContract> TransformToCreate(NodeBase<ValidationEntityModelValueNode> models)
        {
            // Mirrors the read list mapping. A null or childless tree gives null; otherwise there
            // is one create contract per child, in tree order.
            CustomListDataContract<ValidationEntityCreateDataContract> dcs = null;

            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidationEntityCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidationEntityCreateDataContract>();

                foreach (ValidationEntityModelValueNode o in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate, so a child with
                    // a null Value adds a null entry.
                    dcs.Items.Add(TransformToCreate(o.Value));
                }
            }

            return dcs;
        }
        #endregion
        #region Update
        public static ValidationEntityUpdateDataContract TransformToUpdate(ValidationEntityModel model)
        {
            // Copies the same fields as the create mapping plus VersionNumber, and fills no audit
            // data; a null model gives null.
            ValidationEntityUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ValidationEntityUpdateDataContract();

                if (model != null)
                {
                    // InternalUID is copied unconditionally, so an update contract always names
                    // the entity it targets, even when no other field is set.
                    dc.InternalUID = model.InternalUID;
                }
                // Fill Valid Values
                if (model.TextAtt1 != null && model.TextAtt1.HasValue)
                {
                    dc.TextAtt1 = model.TextAtt1.Value;
                }
                // Fill Valid Values
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                // Fill Valid Values
                if (model.TextAtt3 != null && model.TextAtt3.HasValue)
                {
                    dc.TextAtt3 = model.TextAtt3.Value;
                }
                // Fill Valid Values
                if (model.TextAtt4 != null && model.TextAtt4.HasValue)
                {
                    dc.TextAtt4 = model.TextAtt4.Value;
                }
                // Fill Valid Values
                if (model.TextAtt5 != null && model.TextAtt5.HasValue)
                {
                    dc.TextAtt5 = model.TextAtt5.Value;
                }
                // Fill Valid Values
                if (model.Num1 != null && model.Num1.HasValue)
                {
                    dc.Num1 = model.Num1.Value;
                }
                // Fill Valid Values
                if (model.Num2 != null && model.Num2.HasValue)
                {
                    dc.Num2 = model.Num2.Value;
                }
                // Fill Valid Values
                if (model.Num3 != null && model.Num3.HasValue)
                {
                    dc.Num3 = model.Num3.Value;
                }
                // Fill Valid Values
                if (model.Num4 != null && model.Num4.HasValue)
                {
                    dc.Num4 = model.Num4.Value;
                }
                // Fill Valid Values
                if (model.Num5 != null && model.Num5.HasValue)
                {
                    dc.Num5 = model.Num5.Value;
                }
                // Fill Valid Values
                if (model.Num6 != null && model.Num6.HasValue)
                {
                    dc.Num6 = model.Num6.Value;
                }
                // Fill Valid Values
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Fill Valid Values
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // Like Id, VersionNumber is unwrapped twice and is copied only when its
                    // wrapper holds a value; otherwise the contract keeps its default version.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        public static CustomListDataContract<ValidationEntityUpdateDataContract> TransformToUpdate(NodeBase<ValidationEntityModelValueNode> models)
        {
            // A null or childless tree gives null; otherwise there is one update contract per
            // child, in tree order.
            CustomListDataContract<ValidationEntityUpdateDataContract> dcs = null;

            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ValidationEntityUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidationEntityUpdateDataContract>();

                foreach (ValidationEntityModelValueNode o in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToUpdate, so each entry
                    // carries its own VersionNumber when that child's model holds one.
                    dcs.Items.Add(TransformToUpdate(o.Value));
                }
            }

            return dcs;
        }
        #endregion
    }
}
