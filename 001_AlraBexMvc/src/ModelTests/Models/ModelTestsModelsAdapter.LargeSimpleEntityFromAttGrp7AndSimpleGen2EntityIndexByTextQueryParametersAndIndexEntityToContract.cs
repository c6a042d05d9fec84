/*
 * Converts between service data contracts and MVC models for three shapes: attribute group 7 of
 * the large simple entity, the index-by-text query parameters, and the index entity.
 * Contract-to-model overloads copy fields into a given or new model and set each field's
 * OriginalValue equal to its Value. List overloads merge a contract list into a node tree keyed by
 * InternalUID. Model-to-contract overloads build a new contract from fields that hold a value, and
 * their list forms map each child node through the single-item Transform.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlraBex.Mvc.ModelTests.Models
{
   public static partial class ModelTestsModelsAdapter
   {

/// <summary>
/// A null dc returns the model argument untouched, which may itself be null. Otherwise it fills the
/// given model, or a new one if none was passed. All twelve attributes are copied without null
/// checks, so a null in the contract overwrites the model's value.
/// </summary>
public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp7DataContract dc)
{
    if (dc != null)
    {
        if (model == null)
        {
            model = new LargeSimpleEntityModel();
        }
        model.InternalUID = dc.InternalUID;

        model.TextAtt.Value = dc.TextAtt;
        // Copying Value into OriginalValue right after loading makes the two match, so a field
        // loaded here does not differ from its baseline until the user edits it.
        model.TextAtt.OriginalValue = model.TextAtt.Value;

        model.TextAtt2.Value = dc.TextAtt2;
        model.TextAtt2.OriginalValue = model.TextAtt2.Value;

        model.TextAtt3.Value = dc.TextAtt3;
        model.TextAtt3.OriginalValue = model.TextAtt3.Value;

        model.IntegerAtt.Value = dc.IntegerAtt;
        model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;

        model.IntegerAtt2.Value = dc.IntegerAtt2;
        model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;

        model.IntegerAtt3.Value = dc.IntegerAtt3;
        model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;

        model.DecimalAtt.Value = dc.DecimalAtt;
        model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;

        model.DecimalAtt2.Value = dc.DecimalAtt2;
        model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;

        model.DecimalAtt3.Value = dc.DecimalAtt3;
        model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;

        model.BooleanAtt.Value = dc.BooleanAtt;
        model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;

        model.BooleanAtt2.Value = dc.BooleanAtt2;
        model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;

        model.BooleanAtt3.Value = dc.BooleanAtt3;
        model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;

    }
    return model;
}

 


/// <summary>
/// A null or empty dcs returns list as passed, possibly null, and leaves HasMoreChildNodes
/// unchanged. Otherwise contracts are merged by InternalUID. For example, if list holds A and dcs
/// holds A and B, A's model is updated in place and a node for B is appended.
/// </summary>
public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp7DataContract> dcs)
{
    if (dcs != null && dcs.Count > 0)
    {
        if (list == null)
        {
            list = new NodeBase<LargeSimpleEntityModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the models already in the tree by InternalUID. ToDictionary throws if two
        // existing nodes share an ID.
        Dictionary<Guid, LargeSimpleEntityModel> exists = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        LargeSimpleEntityModel model;
		foreach (LargeSimpleEntityAttGrp7DataContract dc in dcs.Items)
        {
            if (!exists.ContainsKey(dc.InternalUID ))
            {
                model = Transform((LargeSimpleEntityModel)null, dc);
                list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                // Recording the new model here means a second contract with the same ID later in
                // dcs updates this model instead of adding a duplicate node.
                exists.Add(dc.InternalUID, model);
            }
            else
            {
                // The return value is ignored because Transform fills the existing model object,
                // which is the one the tree holds.
                Transform(exists[dc.InternalUID], dc);
            }
        }
    }
    return list;
}


/// <summary>
/// A null model returns a null contract. A field is copied only when its wrapper exists and
/// HasValue is true; otherwise the contract keeps its default.
/// </summary>
public static SimpleGen2EntityIndexByTextQueryParametersDataContract Transform(SimpleGen2EntityIndexByTextQueryParametersModel model)
{
    SimpleGen2EntityIndexByTextQueryParametersDataContract dc = null;
    if(model != null)
    {
        dc = new SimpleGen2EntityIndexByTextQueryParametersDataContract();
        if (model != null) dc.InternalUID = model.InternalUID;
        if (model.SearchText != null  && model.SearchText.HasValue)
            dc.SearchText = model.SearchText.Value;
        if (model.AllWords2Search != null  && model.AllWords2Search.HasValue)
            dc.AllWords2Search = model.AllWords2Search.Value;
        
    }
    return dc;
}

/// <summary>
/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise Items has
/// one entry per child node, in child order.
/// </summary>
public static CustomListDataContract<SimpleGen2EntityIndexByTextQueryParametersDataContract> Transform(NodeBase<SimpleGen2EntityIndexByTextQueryParametersModelValueNode>  models)
{
     CustomListDataContract<SimpleGen2EntityIndexByTextQueryParametersDataContract> list = null;
     if (models != null && models.HasChildNodes)
    {
        list = new CustomListDataContract<SimpleGen2EntityIndexByTextQueryParametersDataContract>();
        list.Items = new CustomList<SimpleGen2EntityIndexByTextQueryParametersDataContract>();
        foreach(SimpleGen2EntityIndexByTextQueryParametersModelValueNode node in models.ChildNodes)
        {
            list.Items.Add(ModelTestsModelsAdapter.Transform(node.Value));
        }
    }
    return list;
}

/// <summary>
/// Unlike the group 7 overload, a null SearchText or AllWords2Search in the contract leaves that
/// model field's Value and OriginalValue as they were.
/// </summary>
public static SimpleGen2EntityIndexByTextQueryParametersModel Transform(SimpleGen2EntityIndexByTextQueryParametersModel model, SimpleGen2EntityIndexByTextQueryParametersDataContract dc)
{
    if (dc != null)
    {
        if (model == null)
        {
            model = new SimpleGen2EntityIndexByTextQueryParametersModel();
        }
        model.InternalUID = dc.InternalUID;
        if (dc.SearchText != null )
        {
            model.SearchText.Value  =  dc.SearchText;
            model.SearchText.OriginalValue = model.SearchText.Value;
        }
        if (dc.AllWords2Search != null )
        {
            model.AllWords2Search.Value  =  dc.AllWords2Search;
            model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
        }
        
    }
    return model;
}

 


/// <summary>
/// Follows the same merge rules as the group 7 list overload. Empty input leaves the tree
/// untouched, an unseen InternalUID appends a node, and a known one updates that model in place.
/// </summary>
public static NodeBase<SimpleGen2EntityIndexByTextQueryParametersModelValueNode> Transform(NodeBase<SimpleGen2EntityIndexByTextQueryParametersModelValueNode> list, CustomListDataContract<SimpleGen2EntityIndexByTextQueryParametersDataContract> dcs)
{
    if (dcs != null && dcs.Count > 0)
    {
        if (list == null)
        {
            list = new NodeBase<SimpleGen2EntityIndexByTextQueryParametersModelValueNode>();
        }
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, SimpleGen2EntityIndexByTextQueryParametersModel> exists = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        SimpleGen2EntityIndexByTextQueryParametersModel model;
		foreach (SimpleGen2EntityIndexByTextQueryParametersDataContract dc in dcs.Items)
        {
            
            if (!exists.ContainsKey(dc.InternalUID ))
            {
                model = Transform((SimpleGen2EntityIndexByTextQueryParametersModel)null, dc);
                list.AddChildNode(new SimpleGen2EntityIndexByTextQueryParametersModelValueNode(model));
                exists.Add(dc.InternalUID, model);
            }
            else
            {
                Transform(exists[dc.InternalUID], dc);
            }
            
        }
    }
    return list;
} 


/// <summary>
/// Builds a contract from an index entity model, or returns null for a null model. Scalar fields
/// use the same exists-and-HasValue test, and the second .Value unwraps the model's nullable value
/// into the contract field.
/// </summary>
public static IndexEntityDataContract Transform(IndexEntityModel model)
{
	IndexEntityDataContract dc = null;
	if(model != null)
	{
		dc = new IndexEntityDataContract();
		if (model != null) dc.InternalUID = model.InternalUID;
		   if (model.TextAtt != null  && model.TextAtt.HasValue)
            dc.TextAtt = model.TextAtt.Value;
        if (model.IntegerAtt != null  && model.IntegerAtt.HasValue)
            dc.IntegerAtt = model.IntegerAtt.Value.Value;
        if (model.DecimalAtt != null  && model.DecimalAtt.HasValue)
            dc.DecimalAtt = model.DecimalAtt.Value.Value;
        if (model.BooleanAtt != null  && model.BooleanAtt.HasValue)
            dc.BooleanAtt = model.BooleanAtt.Value.Value;
        if (model.EnumAtt != null  && model.EnumAtt.HasValue)
            dc.EnumAtt = model.EnumAtt.Value.Value;
        if (model.DateAtt != null  && model.DateAtt.HasValue)
            dc.DateAtt = model.DateAtt.Value.Value;
        // Copies each localized value as a language/value pair into a new collection. If the field
        // has no value, MultiLangAtt stays unset on the contract.
        if (model.MultiLangAtt != null  && model.MultiLangAtt.HasValue)
        {
            dc.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
            foreach (LocalizedStringValueNode node in model.MultiLangAtt.GetAllValues())
            {
                dc.MultiLangAtt.Add(new MultiLanguageDataContractValue<String>() { Language = node.Language, Value = node.Value });
            }
        }
        // This check only tests for a non-null composition, not HasValue. It converts the model's
        // child list through TransformToCUDList.
        if (model.SimpleCompositionOne2Many != null )
        {
            dc.SimpleCompositionOne2Many = ModelTestsModelsAdapter.TransformToCUDList(model.SimpleCompositionOne2Many);
        }
        if (model.Id != null  && model.Id.HasValue)
            dc.Id = model.Id.Value.Value;
        if (model.DefaultLanguage != null  && model.DefaultLanguage.HasValue)
            dc.DefaultLanguage = model.DefaultLanguage.Value;
        
		// Runs after all fields are copied and receives both the finished contract and its source
		// model.
		ModelHelper.FillAuditData(dc, model);
	}
	return dc;
}



/// <summary>
/// Mirrors the query-parameters list overload: null for no children, otherwise one contract per
/// child node through the single IndexEntityModel Transform.
/// </summary>
public static CustomListDataContract<IndexEntityDataContract> Transform(NodeBase<IndexEntityModelValueNode>  models)
{
	CustomListDataContract<IndexEntityDataContract> list = null;
	if (models != null && models.HasChildNodes)
	{
		list = new CustomListDataContract<IndexEntityDataContract>();
		list.Items = new CustomList<IndexEntityDataContract>();
		foreach(IndexEntityModelValueNode node in models.ChildNodes)
		{
		    list.Items.Add(ModelTestsModelsAdapter.Transform(node.Value));
		}
	}
	return list;
}

}}
