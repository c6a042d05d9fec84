/*
 * Copies service data contracts for a non-persistable entity into MVC view models, with one
 * overload pair per contract shape: the full update contract and a smaller attribute group. Each
 * single-item overload fills the given model or creates one, and copies each attribute's Value
 * into its OriginalValue so the model starts with no difference between them. Each list overload
 * merges a contract list into a tree node, matching items by InternalUID: known children are
 * updated in place through the single-item overload, and unknown ones are wrapped in a new value
 * node and appended.
 */
using System.Linq;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        public static NonPersistableGen2EntityModel Transform(NonPersistableGen2EntityModel model, AlraBex.Services.Contracts.ModelTests.NonPersistableGen2EntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                // A null model gets a fresh instance; a null contract skips everything and returns
                // the model as passed, which may be null.
                if (model == null) { model = new NonPersistableGen2EntityModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from the contract, so the pair
                // always ends up equal for every attribute set here.
                model.Id.OriginalValue = model.Id.Value;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.DateAtt.Value = dc.DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;
                // Translations are set per culture with no OriginalValue step, and the model's
                // existing translations are not cleared first; a null contract list leaves them
                // untouched.
                if (dc.MultiLangAtt != null && dc.MultiLangAtt != null)
                {
                    foreach (var val in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(val.Language, val.Value);
                    }
                }
                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value = dc.SimpleGen2EntityNonPersistableCompositionOne2ManyId;
                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.OriginalValue = model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.NonPersistableGen2EntityUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the node as passed, even null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the existing children by InternalUID; ToDictionary throws if two
                // existing children share one.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableGen2EntityModel tmp;

                foreach (var dc in dcs.Items)
                {
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        tmp = Transform(null, dc);
                        list.AddChildNode(new NonPersistableGen2EntityModelValueNode(tmp));
                        // Indexing the new model means a later contract in the same batch with the
                        // same InternalUID updates it instead of adding a second node; for items
                        // A, B, A the result is two nodes, with A holding the last A's values.
                        childNodes.Add(dc.InternalUID, tmp);

                    }
                    else
                    {
                        // The existing model is mutated in place, so the node keeps its position
                        // and identity.
                        Transform(childNodes[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        public static NonPersistableGen2EntityModel Transform(NonPersistableGen2EntityModel model, AlraBex.Services.Contracts.ModelTests.NonPersistableGen2EntityAttGrp2DataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new NonPersistableGen2EntityModel(); }
                // Only InternalUID and four attributes are written; an existing model keeps its
                // other attributes, and a new one leaves them at their defaults.
                model.InternalUID = dc.InternalUID;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.NonPersistableGen2EntityAttGrp2DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge as the update-contract list overload, but it applies only the
                // attribute-group fields to matched children.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableGen2EntityModel tmp;

                foreach (var dc in dcs.Items)
                {
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        tmp = Transform(null, dc);
                        list.AddChildNode(new NonPersistableGen2EntityModelValueNode(tmp));
                        childNodes.Add(dc.InternalUID, tmp);

                    }
                    else
                    {
                        Transform(childNodes[dc.InternalUID], dc);
                    }
                }
            }

            // The returned node is the one passed in unless it was null and the contract list was
            // non-empty.
            return list;
        }
    }
}
