/*
 * Converts tree-model entity models from the MVC layer into service data contracts for three uses:
 * create, update and the AttGrp2 attribute subset. Each use has one overload for a single
 * NonPersistableGen2EntityModel and one for a tree node whose children wrap such models. The list
 * overloads hand each child's model to the matching single-model overload. The single-model
 * overloads copy only the attribute nodes that are present and hold a value. A null model yields a
 * null contract.
 */
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
		
		/// <summary>
		/// Builds a create contract from one model and returns null when the model is null. Each
		/// attribute node that is null or has no value is skipped, so that contract property keeps
		/// whatever value the contract's constructor gave it.
		/// </summary>
		public static NonPersistableGen2EntityCreateDataContract TransformToCreate(NonPersistableGen2EntityModel model)
        {
            NonPersistableGen2EntityCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NonPersistableGen2EntityCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no value check, so it is set even when every
                    // other attribute is skipped.
                    dataContract.InternalUID = model.InternalUID;
                }
                // Text-like nodes (TextAtt, TextAtt2, DefaultLanguage) are assigned through a
                // single .Value.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    dataContract.TextAtt = model.TextAtt.Value;
                }
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dataContract.TextAtt2 = model.TextAtt2.Value;
                }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                {
                    // Numeric, boolean, date and id nodes are unwrapped through two .Value steps
                    // to reach the value the contract property takes.
                    dataContract.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                {
                    dataContract.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                    dataContract.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if (model.DateAtt != null && model.DateAtt.HasValue)
                {
                    dataContract.DateAtt = model.DateAtt.Value.Value;
                }
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    // A fresh collection is created here, so no languages from an earlier contract
                    // are carried over. It gets one entry for each value returned by GetAllValues,
                    // with Language and Value copied as pairs. For example, two localized values
                    // produce two entries.
                    dataContract.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode dataModel in model.MultiLangAtt.GetAllValues())
                    {
                        dataContract.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>{ Language = dataModel.Language, Value = dataModel.Value });
                    }
                }
                // Id and SimpleGen2EntityNonPersistableCompositionOne2ManyId are copied like any
                // other attribute, so a model with no Id gives a contract whose Id is left at its
                // constructed value.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleGen2EntityNonPersistableCompositionOne2ManyId != null && model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.HasValue)
                {
                    dataContract.SimpleGen2EntityNonPersistableCompositionOne2ManyId = model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Maps each child of a tree node to a create contract and collects the results in a list
        /// contract. A null node, or one with no children, returns null rather than an empty list.
        /// For example, three children give three items and zero children give null.
        /// </summary>
        public static CustomListDataContract<NonPersistableGen2EntityCreateDataContract> TransformToCreate(NodeBase<NonPersistableGen2EntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistableGen2EntityCreateDataContract> contract = null;
            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<NonPersistableGen2EntityCreateDataContract>();
                // The Items list is created explicitly before adding, so no item is added to a
                // list the new contract may not have.
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2EntityCreateDataContract>();

                foreach (NonPersistableGen2EntityModelValueNode childNode in models.ChildNodes)
                {
                    // Items follow the order of ChildNodes. A child whose Value is null adds a
                    // null item, because the single-model overload returns null for a null model.
                    contract.Items.Add(TransformToCreate(childNode.Value));
                }
            }

            return contract;
        }
        /// <summary>
        /// Builds an update contract by the same skip-if-absent rule as the create mapping. The
        /// update contract also carries VersionNumber, which the create contract does not set.
        /// </summary>
        public static NonPersistableGen2EntityUpdateDataContract TransformToUpdate(NonPersistableGen2EntityModel model)
        {
            NonPersistableGen2EntityUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NonPersistableGen2EntityUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    dataContract.TextAtt = model.TextAtt.Value;
                }
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dataContract.TextAtt2 = model.TextAtt2.Value;
                }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                {
                    dataContract.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                {
                    dataContract.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                    dataContract.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if (model.DateAtt != null && model.DateAtt.HasValue)
                {
                    dataContract.DateAtt = model.DateAtt.Value.Value;
                }
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    dataContract.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode dataModel in model.MultiLangAtt.GetAllValues())
                    {
                        dataContract.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>{ Language = dataModel.Language, Value = dataModel.Value });
                    }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleGen2EntityNonPersistableCompositionOne2ManyId != null && model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.HasValue)
                {
                    dataContract.SimpleGen2EntityNonPersistableCompositionOne2ManyId = model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is copied only when present. Without it, the contract keeps its
                // constructed value for this property.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Maps each child of a tree node to an update contract. As with the create list, a null
        /// node or one with no children returns null, and a child with a null Value yields a null
        /// item.
        /// </summary>
        public static CustomListDataContract<NonPersistableGen2EntityUpdateDataContract> TransformToUpdate(NodeBase<NonPersistableGen2EntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistableGen2EntityUpdateDataContract> contract = null;
            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<NonPersistableGen2EntityUpdateDataContract>();
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2EntityUpdateDataContract>();

                foreach (NonPersistableGen2EntityModelValueNode childNode in models.ChildNodes)
                {
                    contract.Items.Add(TransformToUpdate(childNode.Value));
                }
            }

            return contract;
        }
        /// <summary>
        /// Builds the AttGrp2 contract, which receives only InternalUID, TextAtt, IntegerAtt,
        /// BooleanAtt and DefaultLanguage. TextAtt2, DecimalAtt, DateAtt, MultiLangAtt, Id and the
        /// composition id are not copied even when they hold values.
        /// </summary>
        public static NonPersistableGen2EntityAttGrp2DataContract TransformToAttGrp2(NonPersistableGen2EntityModel model)
        {
            NonPersistableGen2EntityAttGrp2DataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NonPersistableGen2EntityAttGrp2DataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    dataContract.TextAtt = model.TextAtt.Value;
                }
                // IntegerAtt and BooleanAtt use the same two-step unwrap as in the create and
                // update mappings.
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                {
                    dataContract.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                    dataContract.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Applies TransformToAttGrp2 to each child node and returns null for a null node or one
        /// with no children.
        /// </summary>
        public static CustomListDataContract<NonPersistableGen2EntityAttGrp2DataContract> TransformToAttGrp2(NodeBase<NonPersistableGen2EntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistableGen2EntityAttGrp2DataContract> contract = null;
            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<NonPersistableGen2EntityAttGrp2DataContract>();
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NonPersistableGen2EntityAttGrp2DataContract>();

                foreach (NonPersistableGen2EntityModelValueNode childNode in models.ChildNodes)
                {
                    // Each child's model goes through the single-model AttGrp2 overload, so a
                    // child with a null Value adds a null item to the list.
                    contract.Items.Add(TransformToAttGrp2(childNode.Value));
                }
            }

            return contract;
        }
    }
}
