/*
 * Converts a SimpleGen2EntityModel, or the child nodes of a model tree node, into four service
 * contracts: the full update contract and three attribute-group contracts. Each single-model
 * method builds a contract only for a non-null model. It copies InternalUID at once, then copies
 * each other attribute only when its wrapper exists and HasValue is true, so attributes the model
 * lacks keep the contract's defaults. Each list overload walks the node's ChildNodes, converts
 * every child's Value with the matching single-model overload and keeps their order. Nested
 * compositions are handed to other adapter methods: Transform, TransformToCUDList,
 * TransformToAttGrp3 and TransformToAttGrp1.
 */
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts;


namespace AlraBex.Mvc.ModelTests.Models
{
	public static partial class ModelTestsModelsAdapter
    {
    	/// <summary>
    	/// Builds the attribute-group-2 contract, which carries TextAtt, IntegerAtt, BooleanAtt and
    	/// DefaultLanguage but no Id or VersionNumber.
    	/// </summary>
    	public static AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract TransformToAttGrp2(SimpleGen2EntityModel model)
        {
    		// Stays at the type's default when model is null, so a null model gives the default
    		// contract rather than an empty one.
    		var result = default (AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract);
        	
            if (model != null) 
            { 
            	result = new AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract();
            	
                // InternalUID is copied whenever the model exists, with no HasValue check, unlike
                // every attribute below it.
                if (model != null) 
                	result.InternalUID = model.InternalUID;
                
                // Both checks are needed: a missing wrapper and a wrapper with no value each leave
                // the contract field at its default instead of throwing on .Value.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                	result.TextAtt = model.TextAtt.Value;
                
                // Integer, decimal, boolean and date wrappers are unwrapped twice (.Value.Value),
                // while text and language wrappers are read with a single .Value.
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                	result.IntegerAtt = model.IntegerAtt.Value.Value;
                
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                	result.BooleanAtt = model.BooleanAtt.Value.Value;
                
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                	result.DefaultLanguage = model.DefaultLanguage.Value;
					
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// Converts every child of a tree node into an attribute-group-2 contract list.
    	/// </summary>
    	public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract> TransformToAttGrp2(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
    		var result = default (CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract>);
        	
            // A null node or one with no children returns the default rather than an empty list,
            // so callers must handle that result.
            if (models != null && models.HasChildNodes)
            { 
            	result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract>();
                // Items is assigned here, before the first Add.
                result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp2DataContract>();
                // Output order follows ChildNodes. For example, a node with three children yields
                // three items, and a child whose Value is null yields a default item in its place
                // rather than being skipped.
                foreach (var model in models.ChildNodes) 
                	result.Items.Add(TransformToAttGrp2(model.Value));
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// Builds the update contract, the widest mapping in this file: scalar attributes,
    	/// multi-language text, compositions, relation ids and VersionNumber.
    	/// </summary>
    	public static AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract TransformToUpdate(SimpleGen2EntityModel model)
        {
    		var result = default (AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract);
        	
            if (model != null) 
            { 
            	result = new AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract();
            	
                if (model != null) 
                	result.InternalUID = model.InternalUID;
                
                if (model.TextAtt != null && model.TextAtt.HasValue)
                	result.TextAtt = model.TextAtt.Value;
                
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                	result.TextAtt2 = model.TextAtt2.Value;
                
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                	result.IntegerAtt = model.IntegerAtt.Value.Value;
                
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                	result.DecimalAtt = model.DecimalAtt.Value.Value;
                
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                	result.BooleanAtt = model.BooleanAtt.Value.Value;
                
                if (model.DateAtt != null && model.DateAtt.HasValue)
                	result.DateAtt = model.DateAtt.Value.Value;
                
                // Builds a new collection with one entry per language value from GetAllValues,
                // pairing Language and Value. A model holding text in two languages yields two
                // entries.
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue) 
                {
                	result.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                
                    foreach (var valueNode in model.MultiLangAtt.GetAllValues()) 
                 		result.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>{ Language = valueNode.Language, Value = valueNode.Value });
				
				}
                
                // The zero-to-one composition is converted by Transform, and only when the wrapper
                // holds a value.
                if (model.SimpleCompositionZero2One != null && model.SimpleCompositionZero2One.HasValue)
                	result.SimpleCompositionZero2One = Transform(model.SimpleCompositionZero2One.Value);
                
                // Unlike the scalar attributes, the one-to-many compositions are tested only for
                // null. The wrapper itself, not its .Value, is handed to TransformToCUDList.
                if (model.SimpleCompositionOne2Many != null)
                	result.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);
                
                if (model.NonPersistableCompositionOne2Many != null)
                	result.NonPersistableCompositionOne2Many = TransformToCUDList(model.NonPersistableCompositionOne2Many);
                
                if (model.Id != null && model.Id.HasValue)
                	result.Id = model.Id.Value.Value;
                
                // The relation ids use a single .Value, like the text attributes, not the double
                // unwrap used for Id.
                if (model.SimpleGen2EntitySimpleCompositionZero2OneId != null && model.SimpleGen2EntitySimpleCompositionZero2OneId.HasValue)
                	result.SimpleGen2EntitySimpleCompositionZero2OneId = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
                
                if (model.SimpleGen2EntitySimpleCompositionOne2ManyId != null && model.SimpleGen2EntitySimpleCompositionOne2ManyId.HasValue)
                	result.SimpleGen2EntitySimpleCompositionOne2ManyId = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
                
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                	result.DefaultLanguage = model.DefaultLanguage.Value;
                
                // VersionNumber travels with the update, so the contract carries whatever version
                // the model was loaded with.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                	result.VersionNumber = model.VersionNumber.Value.Value;
					
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// Converts each child node's model into an update contract. It returns the default for a
    	/// null or childless node.
    	/// </summary>
    	public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract> TransformToUpdate(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
    		var result = default (CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract>);
        	
            if (models != null && models.HasChildNodes)
            { 
            	result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract>();
                result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityUpdateDataContract>();
                foreach (var model in models.ChildNodes) 
                	result.Items.Add(TransformToUpdate(model.Value));
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// Builds the attribute-group-1 contract: Id, TextAtt, IntegerAtt, VersionNumber and
    	/// DefaultLanguage. TransformToAttGrp4 also calls this group for its nested compositions.
    	/// </summary>
    	public static AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract TransformToAttGrp1(SimpleGen2EntityModel model)
        {
    		var result = default (AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract);
        	
            if (model != null) 
            { 
            	result = new AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract();
            	
                if (model != null) 
                	result.InternalUID = model.InternalUID;
                
                // Id is unwrapped twice, the same way as the other numeric wrappers.
                if (model.Id != null && model.Id.HasValue)
                	result.Id = model.Id.Value.Value;
                
                if (model.TextAtt != null && model.TextAtt.HasValue)
                	result.TextAtt = model.TextAtt.Value;
                
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                	result.IntegerAtt = model.IntegerAtt.Value.Value;
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                	result.VersionNumber = model.VersionNumber.Value.Value;
                
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                	result.DefaultLanguage = model.DefaultLanguage.Value;
					
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// List form of the group-1 mapping. Each child's Value goes through the single-model
    	/// overload above, in ChildNodes order.
    	/// </summary>
    	public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract> TransformToAttGrp1(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
    		var result = default (CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract>);
        	
            if (models != null && models.HasChildNodes)
            { 
            	result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract>();
                result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp1DataContract>();
                foreach (var model in models.ChildNodes) 
                	result.Items.Add(TransformToAttGrp1(model.Value));
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// Builds the attribute-group-4 contract. It adds the entity's compositions, each converted
    	/// through a smaller attribute group rather than the full update form.
    	/// </summary>
    	public static AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract TransformToAttGrp4(SimpleGen2EntityModel model)
        {
    		var result = default (AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract);
        	
            if (model != null) 
            { 
            	result = new AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract();
            	
                if (model != null) 
                	result.InternalUID = model.InternalUID;
                
                if (model.Id != null && model.Id.HasValue)
                	result.Id = model.Id.Value.Value;
                
                if (model.TextAtt != null && model.TextAtt.HasValue)
                	result.TextAtt = model.TextAtt.Value;
                
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                	result.IntegerAtt = model.IntegerAtt.Value.Value;
                
                // Here the one-to-many composition needs HasValue, and its .Value is passed on,
                // unlike TransformToUpdate, which passes the wrapper. Which TransformToAttGrp3
                // overload runs depends on the type of that value.
                if (model.SimpleCompositionOne2Many != null && model.SimpleCompositionOne2Many.HasValue)
                	result.SimpleCompositionOne2Many = ModelTestsModelsAdapter.TransformToAttGrp3(model.SimpleCompositionOne2Many.Value);
                
                // The non-persistable composition and the zero-to-one composition both use
                // TransformToAttGrp1, so they carry only group-1 fields.
                if (model.NonPersistableCompositionOne2Many != null && model.NonPersistableCompositionOne2Many.HasValue)
                	result.NonPersistableCompositionOne2Many = ModelTestsModelsAdapter.TransformToAttGrp1(model.NonPersistableCompositionOne2Many.Value);
                
                if (model.SimpleCompositionZero2One != null && model.SimpleCompositionZero2One.HasValue)
                	result.SimpleCompositionZero2One = ModelTestsModelsAdapter.TransformToAttGrp1(model.SimpleCompositionZero2One.Value);
                
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                	result.DefaultLanguage = model.DefaultLanguage.Value;
					
            }
            
            return result;
    	}
    	
    	/// <summary>
    	/// List form of the group-4 mapping. Each child is converted with its nested compositions,
    	/// so output size follows the child count.
    	/// </summary>
    	public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract> TransformToAttGrp4(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
    		var result = default (CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract>);
        	
            // A null or childless node returns the default, not an empty list.
            if (models != null && models.HasChildNodes)
            { 
            	result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract>();
                result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityAttGrp4DataContract>();
                foreach (var model in models.ChildNodes) 
                	result.Items.Add(TransformToAttGrp4(model.Value));
            }
            
            return result;
    	}
    }
}
