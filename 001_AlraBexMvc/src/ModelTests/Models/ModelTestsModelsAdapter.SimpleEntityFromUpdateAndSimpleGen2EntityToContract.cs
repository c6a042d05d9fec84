/*
 * Converts between GUI models and service data contracts for two entity kinds. Update contracts of
 * the simple entity are copied into SimpleEntityModel instances, and SimpleGen2Entity models are
 * turned into data contracts. On the way in, each copied field gets its OriginalValue set equal to
 * the new Value, so the model starts from a baseline that matches what the service sent. The list
 * overload merges incoming items into an existing node tree by InternalUID and reuses the
 * single-item overload for both new and existing items. On the way out, only fields that exist and
 * hold a value are copied, nested compositions go through other Transform and TransformToCUDList
 * overloads of this partial class, and audit data is filled last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{

    /// <summary>
    /// pretinas classes para conversão de tipos de dados relacionados com o ModelTests utilizados pela GUI. 
    /// </summary>
    public static partial class ModelTestsModelsAdapter
	{
        /// <summary>
        /// Copies an update contract into a model, creating the model when null is passed in. A
        /// null contract leaves the model untouched and returns it as given, which may itself be
        /// null.
        /// </summary>
        public static SimpleEntityModel Transform(SimpleEntityModel model, SimpleEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SimpleEntityModel();
            
                // InternalUID is the key the list overload uses to match incoming contract items
                // to models it already holds.
                model.InternalUID = dc.InternalUID;
			    
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value records the loaded value as the
                // unchanged baseline; the same pattern repeats for each scalar field below.
                model.Id.OriginalValue = model.Id.Value;
			   			    
                model.TextAtt.Value = dc.TextAtt; 
                model.TextAtt.OriginalValue = model.TextAtt.Value;
			   			    
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
			   			    
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
			   			    
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
			   			    
                model.EnumAtt.Value = dc.EnumAtt; 
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
			   			    
                model.DateAtt.Value = dc.DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;
			   			    
                // Multi-language values are set one culture at a time, so cultures absent from the
                // contract keep whatever the model already held; no OriginalValue is recorded for
                // this field.
                if(dc.MultiLangAtt != null)
                {
                    foreach (var culture in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(culture.Language, culture.Value);
                    }
                }

                // The nested collection goes through the list overload, which merges into the
                // model's existing child list by InternalUID instead of replacing it.
                if (dc.SimpleCompositionOne2Many != null)
                {
                    // Composition One To Many
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }

                // Foreign key ids are copied only when present, so a null id in the contract
                // leaves the model's earlier id in place rather than clearing it.
                if(dc.SimpleEntitySimpleCompositionOne2ManyId != null) 
                {
                    model.SimpleEntitySimpleCompositionOne2ManyId.Value = dc.SimpleEntitySimpleCompositionOne2ManyId;
                    model.SimpleEntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleEntitySimpleCompositionOne2ManyId.Value;
                }
                    
                if(dc.CompositeEntityCompositionZero2OneId != null) 
                {
                    model.CompositeEntityCompositionZero2OneId.Value = dc.CompositeEntityCompositionZero2OneId;
                    model.CompositeEntityCompositionZero2OneId.OriginalValue = model.CompositeEntityCompositionZero2OneId.Value;
                }
                    
                if(dc.CompositeEntityCompositionZero2ManyId != null) 
                {
                    model.CompositeEntityCompositionZero2ManyId.Value = dc.CompositeEntityCompositionZero2ManyId;
                    model.CompositeEntityCompositionZero2ManyId.OriginalValue = model.CompositeEntityCompositionZero2ManyId.Value;
                }
                    
                if(dc.CompositeEntityCompositionOne2OneId != null) 
                {
                    model.CompositeEntityCompositionOne2OneId.Value = dc.CompositeEntityCompositionOne2OneId;
                    model.CompositeEntityCompositionOne2OneId.OriginalValue = model.CompositeEntityCompositionOne2OneId.Value;
                }
                    
                if(dc.CompositeEntityCompositionOne2ManyId != null) 
                {
                    model.CompositeEntityCompositionOne2ManyId.Value = dc.CompositeEntityCompositionOne2ManyId;
                    model.CompositeEntityCompositionOne2ManyId.OriginalValue = model.CompositeEntityCompositionOne2ManyId.Value;
                }
                    
                if(dc.IndexEntitySimpleCompositionOne2ManyId != null) 
                {
                    model.IndexEntitySimpleCompositionOne2ManyId.Value = dc.IndexEntitySimpleCompositionOne2ManyId;
                    model.IndexEntitySimpleCompositionOne2ManyId.OriginalValue = model.IndexEntitySimpleCompositionOne2ManyId.Value;
                }
                    
				model.DefaultLanguage.Value = dc.DefaultLanguage; 
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
			   			    
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			   			    

			}
			
			return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. A null or empty contract list returns the
        /// input list untouched, even when that is null. Example: the list holds A and B and the
        /// contracts hold B and C; B is updated in place, C is created and appended, and A stays as
        /// it was.
        /// </summary>
        public static NodeBase<SimpleEntityModelValueNode> Transform(NodeBase<SimpleEntityModelValueNode> list, CustomListDataContract<SimpleEntityUpdateDataContract> dcs) 
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<SimpleEntityModelValueNode>();
                }
                // Carries the paging flag over so the GUI knows whether more items exist beyond
                // this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Built once from the nodes already present; two existing nodes with the same
				// InternalUID would make ToDictionary throw.
				Dictionary<System.Guid, SimpleEntityModel> itemsCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					SimpleEntityModel model;
					
					if(!itemsCache.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new SimpleEntityModelValueNode(model));
						// Caching the new model means a later contract with the same InternalUID
						// in this batch updates it instead of adding a second node.
						itemsCache.Add(dc.InternalUID, model);
					}
                    else
                    {
                        // The return value is not needed because the single-item overload fills
                        // and returns the same non-null instance it is given.
                        Transform(itemsCache[dc.InternalUID], dc);
                    }
				}

            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a model; a null model yields null.
        /// </summary>
        public static SimpleGen2EntityDataContract Transform(SimpleGen2EntityModel model)
        {
            SimpleGen2EntityDataContract dc = null;

            if(model != null)
            {
                dc = new SimpleGen2EntityDataContract();
			    if(model != null)
			    {
				    dc.InternalUID = model.InternalUID;
			    
			    }
			    // Each field is copied only when its wrapper exists and HasValue is true;
			    // otherwise the contract property keeps its default value.
			    if(model.TextAtt != null && model.TextAtt.HasValue)
			    {
                    dc.TextAtt = model.TextAtt.Value;
			   			    
                }
			    if(model.TextAtt2 != null && model.TextAtt2.HasValue)
			    {
                    dc.TextAtt2 = model.TextAtt2.Value;
			   			    
                }
			    if(model.IntegerAtt != null && model.IntegerAtt.HasValue)
			    {
                    // The casts unwrap the model's values into the contract's plain types for the
                    // numeric, boolean and date fields.
                    dc.IntegerAtt = (int)model.IntegerAtt.Value;
			   			    
                }
			    if(model.DecimalAtt != null && model.DecimalAtt.HasValue)
			    {
                    dc.DecimalAtt = (decimal)model.DecimalAtt.Value;
			   			    
                }
			    if(model.BooleanAtt != null && model.BooleanAtt.HasValue)
			    {
                    dc.BooleanAtt = (bool)model.BooleanAtt.Value;
			   			    
                }
                if(model.DateAtt != null && model.DateAtt.HasValue)
			    {
                    dc.DateAtt = (System.DateTime)model.DateAtt.Value;
			   			    
                }

			    // A fresh collection is built holding one entry per culture returned by
			    // GetAllValues.
			    if(model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    dc.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var multiLang in model.MultiLangAtt.GetAllValues())
                    {
                        dc.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>{ Language =  multiLang.Language, Value = multiLang.Value });
                    }
                }
			    if(model.SimpleCompositionZero2One != null && model.SimpleCompositionZero2One.HasValue)
			    {
                    // The single child is converted by another overload of this class for its own
                    // model type.
                    dc.SimpleCompositionZero2One = Transform(model.SimpleCompositionZero2One.Value);
                }
                   
			    if(model.SimpleCompositionOne2Many != null)
			    {
                    // Unlike the scalar fields, collections are passed on whenever the node
                    // exists, with no HasValue check, so TransformToCUDList decides what an empty
                    // list produces.
                    dc.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);
                }
                   
			    if(model.NonPersistableCompositionOne2Many != null)
			    {
                    dc.NonPersistableCompositionOne2Many = TransformToCUDList(model.NonPersistableCompositionOne2Many);
                }
                   
			    if(model.Id != null && model.Id.HasValue)
			    {
                    dc.Id = (long)model.Id.Value;
			   			    
                }
			    if(model.SimpleGen2EntitySimpleCompositionZero2OneId != null && model.SimpleGen2EntitySimpleCompositionZero2OneId.HasValue)
			    {
                    dc.SimpleGen2EntitySimpleCompositionZero2OneId = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
                }
                   
			    if(model.SimpleGen2EntitySimpleCompositionOne2ManyId != null && model.SimpleGen2EntitySimpleCompositionOne2ManyId.HasValue)
			    {
                    dc.SimpleGen2EntitySimpleCompositionOne2ManyId = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
                }
                   
			    if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
			    {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
			   			    
                }
                // Audit fields are filled from the model after all other fields have been set.
                ModelHelper.FillAuditData(dc, model);
        }
			return dc;
        }

        /// <summary>
        /// Converts a node list into a contract list, keeping the node order. A null or childless
        /// node list returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<SimpleGen2EntityDataContract> Transform(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
            CustomListDataContract<SimpleGen2EntityDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SimpleGen2EntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SimpleGen2EntityDataContract>();

				foreach(var model in models.ChildNodes)
				{
					// Each child goes through the single-model overload above, so its null and
					// HasValue rules apply to every item.
					dcs.Items.Add(Transform(model.Value));
				}

            }
            return dcs;

        }
    }

}
