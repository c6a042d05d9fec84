/*
 * Converts a LargeSimpleEntityModel, or a tree node whose children hold such models, into the
 * service data contracts for attribute group 1 and for creation. Each single-model method copies
 * InternalUID, then copies each attribute whose wrapper is present and reports a value. Attributes
 * that are absent keep the contract's default. The Create variant differs only in also copying Id.
 * Each list overload walks the direct children of a node and passes each child's Value to the
 * matching single-model method, so the list and single forms share one mapping per contract.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        #region Admin
        #region AttGrp1
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which only the
        /// attributes set on the model are filled in.
        /// </summary>
        public static LargeSimpleEntityAttGrp1DataContract TransformToAttGrp1(LargeSimpleEntityModel model)
        {
            // ret stays null unless the model is non-null, which is how null in gives null out.
            LargeSimpleEntityAttGrp1DataContract ret = null;
            if (model != null)
            {
                ret = new LargeSimpleEntityAttGrp1DataContract();
                // InternalUID is copied as soon as the model is non-null, with no HasValue check,
                // unlike every attribute after it.
                if (model != null) ret.InternalUID = model.InternalUID;
                // Text wrappers give their value with one Value. The integer, decimal, boolean,
                // enum and date wrappers need a second Value to reach the inner value. A null
                // wrapper, or one reporting no value, leaves the contract field untouched.
                if (model.TextAtt != null && model.TextAtt.HasValue) { ret.TextAtt = model.TextAtt.Value; }
                if (model.TextAtt2 != null && model.TextAtt2.HasValue) { ret.TextAtt2 = model.TextAtt2.Value; }
                if (model.TextAtt3 != null && model.TextAtt3.HasValue) { ret.TextAtt3 = model.TextAtt3.Value; }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue) { ret.IntegerAtt = model.IntegerAtt.Value.Value; }
                if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue) { ret.IntegerAtt2 = model.IntegerAtt2.Value.Value; }
                if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue) { ret.IntegerAtt3 = model.IntegerAtt3.Value.Value; }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue) { ret.DecimalAtt = model.DecimalAtt.Value.Value; }
                if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue) { ret.DecimalAtt2 = model.DecimalAtt2.Value.Value; }
                if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue) { ret.DecimalAtt3 = model.DecimalAtt3.Value.Value; }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue) { ret.BooleanAtt = model.BooleanAtt.Value.Value; }
                if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue) { ret.BooleanAtt2 = model.BooleanAtt2.Value.Value; }
                if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue) { ret.BooleanAtt3 = model.BooleanAtt3.Value.Value; }
                if (model.EnumAtt != null && model.EnumAtt.HasValue) { ret.EnumAtt = model.EnumAtt.Value.Value; }
                if (model.EnumAtt2 != null && model.EnumAtt2.HasValue) { ret.EnumAtt2 = model.EnumAtt2.Value.Value; }
                if (model.EnumAtt3 != null && model.EnumAtt3.HasValue) { ret.EnumAtt3 = model.EnumAtt3.Value.Value; }
                if (model.DateAtt != null && model.DateAtt.HasValue) { ret.DateAtt = model.DateAtt.Value.Value; }
                if (model.DateAtt2 != null && model.DateAtt2.HasValue) { ret.DateAtt2 = model.DateAtt2.Value.Value; }
                if (model.DateAtt3 != null && model.DateAtt3.HasValue) { ret.DateAtt3 = model.DateAtt3.Value.Value; }
            }
            return ret;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<LargeSimpleEntityAttGrp1DataContract> TransformToAttGrp1(NodeBase<LargeSimpleEntityModelValueNode> models)
        {
            CustomListDataContract<LargeSimpleEntityAttGrp1DataContract> ret = null;
            // Only the node's direct ChildNodes are visited. Deeper descendants are not walked.
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<LargeSimpleEntityAttGrp1DataContract>();
                ret.Items = new CustomList<LargeSimpleEntityAttGrp1DataContract>();
                foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
                {
                    // Entries keep the order of ChildNodes. A child whose Value is null adds a
                    // null entry, because the single-model overload returns null for it. For
                    // example, three children with the middle Value null give a three-item list
                    // with null at index 1.
                    ret.Items.Add(TransformToAttGrp1(model.Value));
                }
            }
            return ret;
        }

        #endregion
        #region Create
        /// <summary>
        /// Repeats the TransformToAttGrp1 attribute list line by line and adds Id. An attribute
        /// added to only one of the two methods is mapped by only that one.
        /// </summary>
        public static LargeSimpleEntityCreateDataContract TransformToCreate(LargeSimpleEntityModel model)
        {
            LargeSimpleEntityCreateDataContract ret = null;
            if (model != null)
            {
                ret = new LargeSimpleEntityCreateDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                if (model.TextAtt != null && model.TextAtt.HasValue) { ret.TextAtt = model.TextAtt.Value; }
                if (model.TextAtt2 != null && model.TextAtt2.HasValue) { ret.TextAtt2 = model.TextAtt2.Value; }
                if (model.TextAtt3 != null && model.TextAtt3.HasValue) { ret.TextAtt3 = model.TextAtt3.Value; }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue) { ret.IntegerAtt = model.IntegerAtt.Value.Value; }
                if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue) { ret.IntegerAtt2 = model.IntegerAtt2.Value.Value; }
                if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue) { ret.IntegerAtt3 = model.IntegerAtt3.Value.Value; }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue) { ret.DecimalAtt = model.DecimalAtt.Value.Value; }
                if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue) { ret.DecimalAtt2 = model.DecimalAtt2.Value.Value; }
                if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue) { ret.DecimalAtt3 = model.DecimalAtt3.Value.Value; }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue) { ret.BooleanAtt = model.BooleanAtt.Value.Value; }
                if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue) { ret.BooleanAtt2 = model.BooleanAtt2.Value.Value; }
                if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue) { ret.BooleanAtt3 = model.BooleanAtt3.Value.Value; }
                if (model.EnumAtt != null && model.EnumAtt.HasValue) { ret.EnumAtt = model.EnumAtt.Value.Value; }
                if (model.EnumAtt2 != null && model.EnumAtt2.HasValue) { ret.EnumAtt2 = model.EnumAtt2.Value.Value; }
                if (model.EnumAtt3 != null && model.EnumAtt3.HasValue) { ret.EnumAtt3 = model.EnumAtt3.Value.Value; }
                if (model.DateAtt != null && model.DateAtt.HasValue) { ret.DateAtt = model.DateAtt.Value.Value; }
                if (model.DateAtt2 != null && model.DateAtt2.HasValue) { ret.DateAtt2 = model.DateAtt2.Value.Value; }
                if (model.DateAtt3 != null && model.DateAtt3.HasValue) { ret.DateAtt3 = model.DateAtt3.Value.Value; }
                // Id is copied only when its wrapper is present and has a value. Otherwise the
                // create contract keeps its default Id.
                if (model.Id != null && model.Id.HasValue) { ret.Id = model.Id.Value.Value; }
            }
            return ret;
        }

        /// <summary>
        /// Mirrors the AttGrp1 list overload. It returns null for a null or childless node, and
        /// otherwise one entry per direct child, null entries included.
        /// </summary>
        public static CustomListDataContract<LargeSimpleEntityCreateDataContract> TransformToCreate(NodeBase<LargeSimpleEntityModelValueNode> models)
        {
            CustomListDataContract<LargeSimpleEntityCreateDataContract> ret = null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<LargeSimpleEntityCreateDataContract>();
                ret.Items = new CustomList<LargeSimpleEntityCreateDataContract>();
                // Each child's Value goes through TransformToCreate(LargeSimpleEntityModel), so Id
                // is mapped for every item in the list as well.
                foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
                {
                    ret.Items.Add(TransformToCreate(model.Value));
                }
            }
            return ret;
        }

        #endregion
        #endregion
    }
}
