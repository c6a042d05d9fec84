/*
 * Converts between the MVC tree models and the service data contracts for three entity kinds. It
 * merges lists of complex-entity updates into a node tree, maps query-parameter models to
 * contracts and back, and flattens non-persistable entity models into full or attribute-group
 * contracts. Model-to-contract methods copy a field only when its wrapper is non-null and holds a
 * value, so absent fields keep the contract's defaults. Contract-to-model and merge methods create
 * the target when it is null, match child nodes by InternalUID, update matches in place and append
 * the rest, using the two-argument Transform overloads for each item.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Mvc.ModelTests.Models;


namespace AlraBex.Mvc.ModelTests.Models
{
	public static partial class ModelTestsModelsAdapter
	{
        /// <summary>
        /// Merges a contract list into a node list. A null or empty dcs returns list as given, even
        /// if it is null. Otherwise a missing list is created and takes HasMoreEntities. Example:
        /// nodes A and B plus contracts B and C give B updated in place and C appended, for A, B, C
        /// in that order.
        /// </summary>
        public static NodeBase<ComplexEntityModelValueNode> Transform(NodeBase<ComplexEntityModelValueNode> list, CustomListDataContract<ComplexEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ComplexEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys existing child values by InternalUID for lookup. Enumerable.ToDictionary
                // throws if two existing nodes share an InternalUID.
                var existingItemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var newItem in dcs.Items)
                {
                    if (!existingItemsDict.ContainsKey(newItem.InternalUID))
                    {
                        // Passing null makes the two-argument overload build a fresh model from
                        // the contract.
                        var item= Transform(null, newItem);
                        list.AddChildNode(new ComplexEntityModelValueNode(item));
                        // Registering the new model means a later contract in the same batch with
                        // this InternalUID updates it instead of adding a second node.
                        existingItemsDict.Add(newItem.InternalUID, item);
                    }
                    else //update the entities that already exist
                    {
                        // The return value is discarded, so this branch relies on the overload
                        // changing the existing model object in place.
                        Transform(existingItemsDict[newItem.InternalUID], newItem);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Maps a query-parameter model to its contract, or returns null for a null model. Fields
		/// whose wrapper is null or empty are skipped, so the contract keeps its default for them.
		/// </summary>
		public static SimpleGen2EntityIndexCustomSelectQueryParametersDataContract Transform(SimpleGen2EntityIndexCustomSelectQueryParametersModel model)
        {
            SimpleGen2EntityIndexCustomSelectQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new SimpleGen2EntityIndexCustomSelectQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.SearchText != null && model.SearchText.HasValue)
                {
                    dc.SearchText = model.SearchText.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's wrapper holds a nullable value, so the second Value unwraps it
                    // to the contract's type.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child is mapped in order through the single-model overload. HasMoreEntities is not
        /// set here.
        /// </summary>
        public static CustomListDataContract<SimpleGen2EntityIndexCustomSelectQueryParametersDataContract> Transform(NodeBase<SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SimpleGen2EntityIndexCustomSelectQueryParametersDataContract> dcs = null;
			
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SimpleGen2EntityIndexCustomSelectQueryParametersDataContract>();
                dcs.Items = new CustomList<SimpleGen2EntityIndexCustomSelectQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Loads a contract into a model, creating the model if needed. A null dc returns model
        /// unchanged, which may itself be null. Only non-null contract fields are written, so a
        /// partial contract leaves the model's other values as they were.
        /// </summary>
        public static SimpleGen2EntityIndexCustomSelectQueryParametersModel Transform(SimpleGen2EntityIndexCustomSelectQueryParametersModel model, SimpleGen2EntityIndexCustomSelectQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleGen2EntityIndexCustomSelectQueryParametersModel();
                }
                // InternalUID is copied unconditionally because it is the key the merge methods
                // match on.
                model.InternalUID = dc.InternalUID;
                if (dc.SearchText != null)
                {
                    model.SearchText.Value = dc.SearchText;
                    // Setting OriginalValue to the value just loaded makes the two match, so the
                    // field starts from the contract's value.
                    model.SearchText.OriginalValue = model.SearchText.Value;
                }
                // The local copy is used only for the null test. The value assigned still comes
                // from dc.
                long? StartIdx = dc.StartIdx;
                if (StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge as the complex-entity overload, applied to query-parameter nodes. Items
        /// already present are updated, new ones are appended, and list stays untouched when dcs is
        /// null or empty.
        /// </summary>
        public static NodeBase<SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode> Transform(NodeBase<SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode> list, CustomListDataContract<SimpleGen2EntityIndexCustomSelectQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingItemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var newItem in dcs.Items)
                {
                    if (!existingItemsDict.ContainsKey(newItem.InternalUID))
                    {
                        var item= Transform(null, newItem);
                        list.AddChildNode(new SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode(item));
                        existingItemsDict.Add(newItem.InternalUID, item);
                    }
                    else //update the entities that already exist
                    {
                        // The shown overload mutates a non-null model and returns that same
                        // instance, so ignoring the result loses nothing.
                        Transform(existingItemsDict[newItem.InternalUID], newItem);
                    }
                }
            }
            return list;
        }
        

		/// <summary>
		/// Maps a non-persistable entity model to its full contract, or returns null for a null
		/// model. Nullable-valued wrappers are unwrapped with Value.Value, while text and language
		/// wrappers are assigned directly.
		/// </summary>
		public static NonPersistableGen2EntityDataContract Transform(NonPersistableGen2EntityModel model)
        {
            NonPersistableGen2EntityDataContract dc = null;

            if (model != null)
            {
                dc = new NonPersistableGen2EntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    dc.TextAtt = model.TextAtt.Value;
                }
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                {
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                {
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                {
                    dc.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                    dc.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if (model.DateAtt != null && model.DateAtt.HasValue)
                {
                    dc.DateAtt = model.DateAtt.Value.Value;
                }
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    // The collection is created only when the wrapper has a value. Otherwise the
                    // contract's MultiLangAtt keeps its default.
                    dc.MultiLangAtt = new MultiLanguageDataContractValueCollection<String>();
                    foreach(var v in model.MultiLangAtt.GetAllValues())
                    {
                        // Each language/value pair becomes a separate entry, in the order
                        // GetAllValues returns them.
                        dc.MultiLangAtt.Add(new MultiLanguageDataContractValue<String>() { Language = v.Language, Value = v.Value });
                    }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.SimpleGen2EntityNonPersistableCompositionOne2ManyId != null && model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.HasValue)
                {
                    dc.SimpleGen2EntityNonPersistableCompositionOne2ManyId = model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
				// Called only for a non-null model, after all attribute fields have been copied.
				// The attribute-group mapping below does not call it.
				ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node list. Otherwise each child model becomes one
        /// full contract, in tree order.
        /// </summary>
        public static CustomListDataContract<NonPersistableGen2EntityDataContract> Transform(NodeBase<NonPersistableGen2EntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistableGen2EntityDataContract> dcs = null;
			
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NonPersistableGen2EntityDataContract>();
                dcs.Items = new CustomList<NonPersistableGen2EntityDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Produces the attribute-group contract, which carries only InternalUID, TextAtt,
        /// IntegerAtt and DefaultLanguage. The other attributes and audit data are not copied. A
        /// null model yields null.
        /// </summary>
        public static NonPersistableGen2EntityAttGrp1DataContract TransformToAttGrp1(NonPersistableGen2EntityModel model)
        {
            NonPersistableGen2EntityAttGrp1DataContract dc = null;

            if (model != null)
            {
                dc = new NonPersistableGen2EntityAttGrp1DataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    dc.TextAtt = model.TextAtt.Value;
                }
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                {
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// List form of the attribute-group mapping. It returns null when there are no child nodes,
        /// and otherwise maps each child in order through the single-model version.
        /// </summary>
        public static CustomListDataContract<NonPersistableGen2EntityAttGrp1DataContract> TransformToAttGrp1(NodeBase<NonPersistableGen2EntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistableGen2EntityAttGrp1DataContract> dcs = null;
			
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NonPersistableGen2EntityAttGrp1DataContract>();
                dcs.Items = new CustomList<NonPersistableGen2EntityAttGrp1DataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToAttGrp1(node.Value));
                }
            }
            return dcs;
        }
    }
}
