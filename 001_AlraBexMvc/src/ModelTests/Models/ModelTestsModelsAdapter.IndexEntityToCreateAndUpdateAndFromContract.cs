/*
 * Converts between the MVC tree model for the index entity and service data contracts. It builds
 * create and update contracts from one model or from a node list of models, and it fills a model
 * or node list from contracts the service returns. The outgoing transforms copy an attribute only
 * when its node is non-null and has a value, so unset attributes keep the new contract's initial
 * values; the composition list goes through TransformToCUDList. The incoming transforms set both
 * Value and OriginalValue on each attribute node and then fill audit data. The list Transform
 * merges by InternalUID, updating entities already in the list in place instead of duplicating
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlraBex.Mvc.ModelTests.Models.Generated;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	
	public static partial class ModelTestsModelsAdapter
	{

		#region Transformation Methods
		
        /// <summary>
		/// Transforms the given model into an update Data Contract.
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static IndexEntityUpdateDataContract TransformToUpdate(IndexEntityModel model)
		{
		    // Stays null when model is null, so callers get null back rather than an empty
		    // contract.
		    IndexEntityUpdateDataContract dc = null;

		    if (model != null)
            {
				dc = new IndexEntityUpdateDataContract();
		        
				// InternalUID is copied with no HasValue check, unlike the attribute nodes below.
				if (model != null)
				{
				    //Transform base properties					
					dc.InternalUID = model.InternalUID;
					
				}

                // TextAtt's Value is assigned directly, while the other scalar attributes need a
                // second .Value to unwrap it; the HasValue check runs before that unwrap.
                if (model.TextAtt != null)
                {
                    if (model.TextAtt.HasValue)
                    {
                        dc.TextAtt = model.TextAtt.Value;
                    }
                }
                if (model.IntegerAtt != null)
                {
                    if (model.IntegerAtt.HasValue)
                    {
                        dc.IntegerAtt = model.IntegerAtt.Value.Value;
                    }
                }
                if (model.DecimalAtt != null)
                {
                    if (model.DecimalAtt.HasValue)
                    {
                        dc.DecimalAtt = model.DecimalAtt.Value.Value;
                    }
                }
                if (model.BooleanAtt != null)
                {
                    if (model.BooleanAtt.HasValue)
                    {
                        dc.BooleanAtt = model.BooleanAtt.Value.Value;
                    }
                }
                if (model.EnumAtt != null)
                {
                    if (model.EnumAtt.HasValue)
                    {
                        dc.EnumAtt = model.EnumAtt.Value.Value;
                    }
                }
                if (model.DateAtt != null)
                {
                    if (model.DateAtt.HasValue)
                    {
                        dc.DateAtt = model.DateAtt.Value.Value;
                    }
                }
                if (model.MultiLangAtt != null)
                {
                    if (model.MultiLangAtt.HasValue)
                    {
                        // A fresh collection is built, and each localized value becomes one
                        // language/value pair; a model holding two cultures yields two entries.
                        dc.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();

                        foreach (LocalizedStringValueNode v in model.MultiLangAtt.GetAllValues())
                        {
                            dc.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>() { Language = v.Language, Value = v.Value });
                        }
                    }
                }
                if (model.SimpleCompositionOne2Many != null)
                {
                    // The whole composition node goes to TransformToCUDList with no HasValue
                    // check, unlike the scalar attributes.
                    dc.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);
                }
                if (model.Id != null)
                {
                    if (model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                }
                if (model.DefaultLanguage != null)
                {
                    if (model.DefaultLanguage.HasValue)
                    {
                        dc.DefaultLanguage = model.DefaultLanguage.Value;
                    }
                }
                if (model.VersionNumber != null)
                {
                    if (model.VersionNumber.HasValue)
                    {
                        // VersionNumber is copied only into the update contract; TransformToCreate
                        // has no matching step.
                        dc.VersionNumber = model.VersionNumber.Value.Value;
                    }
                }
            }

			return dc;
		}
		
		/// <summary>
		/// Transforms the given models into an update Data Contract List.
		/// </summary>
		/// <param name="models"></param>
		/// <returns></returns>
		public static CustomListDataContract<IndexEntityUpdateDataContract>
		    TransformToUpdate(NodeBase<IndexEntityModelValueNode> models)
		{
		    CustomListDataContract<IndexEntityUpdateDataContract> dcl = null;

		    // A null list or one without child nodes yields null, not an empty contract list.
		    if (models != null && models.HasChildNodes)
		    {
		        dcl = new CustomListDataContract<IndexEntityUpdateDataContract>();
		        dcl.Items = new CustomList<IndexEntityUpdateDataContract>();

		        foreach (IndexEntityModelValueNode vn in models.ChildNodes)
		        {
		            // Each child is converted with the single-model overload; a child whose Value
		            // is null adds a null item, because that overload returns null.
		            dcl.Items.Add(TransformToUpdate(vn.Value));
		        }
		    }

		    return dcl;
		}

		/// <summary>
		/// Transforms the given model into the create Data Contract.
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static IndexEntityCreateDataContract TransformToCreate(IndexEntityModel model)
		{
		    // Mirrors TransformToUpdate step for step, except that no VersionNumber is copied.
		    IndexEntityCreateDataContract dc = null;

		    if (model != null)
            {
				dc = new IndexEntityCreateDataContract();
		        
				if (model != null)
				{
				    //Transform base properties					
					dc.InternalUID = model.InternalUID;
					
				}

                if (model.TextAtt != null)
                {
                    if (model.TextAtt.HasValue)
                    {
                        dc.TextAtt = model.TextAtt.Value;
                    }
                }
                if (model.IntegerAtt != null)
                {
                    if (model.IntegerAtt.HasValue)
                    {
                        dc.IntegerAtt = model.IntegerAtt.Value.Value;
                    }
                }
                if (model.DecimalAtt != null)
                {
                    if (model.DecimalAtt.HasValue)
                    {
                        dc.DecimalAtt = model.DecimalAtt.Value.Value;
                    }
                }
                if (model.BooleanAtt != null)
                {
                    if (model.BooleanAtt.HasValue)
                    {
                        dc.BooleanAtt = model.BooleanAtt.Value.Value;
                    }
                }
                if (model.EnumAtt != null)
                {
                    if (model.EnumAtt.HasValue)
                    {
                        dc.EnumAtt = model.EnumAtt.Value.Value;
                    }
                }
                if (model.DateAtt != null)
                {
                    if (model.DateAtt.HasValue)
                    {
                        dc.DateAtt = model.DateAtt.Value.Value;
                    }
                }
                if (model.MultiLangAtt != null)
                {
                    if (model.MultiLangAtt.HasValue)
                    {
                        dc.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();

                        foreach (LocalizedStringValueNode v in model.MultiLangAtt.GetAllValues())
                        {
                            dc.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>() { Language = v.Language, Value = v.Value });
                        }
                    }
                }
                if (model.SimpleCompositionOne2Many != null)
                {
                    dc.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);
                }
                if (model.Id != null)
                {
                    if (model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                }
                if (model.DefaultLanguage != null)
                {
                    if (model.DefaultLanguage.HasValue)
                    {
                        dc.DefaultLanguage = model.DefaultLanguage.Value;
                    }
                }
            }

			return dc;
		}
		
		/// <summary>
		/// Transforms the given models into a create Data Contract List.
		/// </summary>
		/// <param name="models"></param>
		/// <returns></returns>
		public static CustomListDataContract<IndexEntityCreateDataContract>
		    TransformToCreate(NodeBase<IndexEntityModelValueNode> models)
		{
		    CustomListDataContract<IndexEntityCreateDataContract> dcl = null;

		    // As in the update list overload, a missing or childless list returns null.
		    if (models != null && models.HasChildNodes)
		    {
		        dcl = new CustomListDataContract<IndexEntityCreateDataContract>();
		        dcl.Items = new CustomList<IndexEntityCreateDataContract>();

		        foreach (IndexEntityModelValueNode vn in models.ChildNodes)
		        {
		            // Item order follows the order of models.ChildNodes.
		            dcl.Items.Add(TransformToCreate(vn.Value));
		        }
		    }

		    return dcl;
		}

		/// <summary>
		/// Converts the Data Contract to the model.
		/// </summary>
		/// <param name="model">If the given model is null, it will be created.</param>
		/// <param name="dc"></param>
		/// <returns></returns>
		public static IndexEntityModel Transform(IndexEntityModel model, IndexEntityDataContract dc)
		{
		    // With a null contract nothing is copied and the given model, which may be null, is
		    // returned as is.
		    if (dc != null)
		    {
		        // A new model is created only when the caller passes none; otherwise the caller's
		        // instance is overwritten and returned.
		        if (model == null) model = new IndexEntityModel();
		        
				//Copy base values					
				model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the current and original
                // values of the node match after loading; every scalar attribute below gets the
                // same pair of assignments.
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
                // A null contract collection leaves the model's localized values untouched.
                if (dc.MultiLangAtt != null)
                {
                    if (dc.MultiLangAtt != null)
                    {
                        foreach (MultiLanguageDataContractValue<string> el in dc.MultiLangAtt)
                        {
                            // The loop only sets the languages present in the contract; it removes
                            // none already held by the model.
                            model.MultiLangAtt.SetValueFromCulture(el.Language, el.Value);
                        }
                    }
                }
                if (dc.SimpleCompositionOne2Many != null)
                {
                    // The existing composition value is passed in so that the list overload can
                    // merge into it by InternalUID rather than rebuild it.
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value,dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }
                // DefaultLanguage is copied after the composition, with its original value reset
                // in the same way.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled last, after all attribute nodes have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
                
				
		    }

		    return model;
		}

		/// <summary>
		/// Transforms the given Data Contract list into a model list.
		/// </summary>
		/// <param name="list">If the given model list is null, it will be created.</param>
		/// <param name="dcs">The Data Contract list.</param>
		/// <returns></returns>
		public static NodeBase<IndexEntityModelValueNode> Transform(NodeBase<IndexEntityModelValueNode> list,CustomListDataContract<IndexEntityDataContract> dcs)
		{
			// A null or empty contract list returns the given list unchanged, possibly null, and
			// leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
                if (list == null) list = new NodeBase<IndexEntityModelValueNode>();
                
                // The paging flag from the service is copied onto the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

		        // Existing children are indexed by InternalUID for lookup; two existing children
		        // with the same InternalUID would make ToDictionary throw.
		        Dictionary<Guid, IndexEntityModel> entitiesByUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

		         IndexEntityModel newEntity;
				foreach (IndexEntityDataContract dc in dcs.Items)
				{
                    // If the list holds A and the contracts hold A and B, A is updated in place
                    // and B is appended as a new node.
                    if (!entitiesByUid.ContainsKey(dc.InternalUID))
                    {
                        //Getting only the entities that are not still present in the list!!!
                        newEntity = Transform(null, dc);
                        list.AddChildNode(new IndexEntityModelValueNode(newEntity));
                        // Recording the new entity means a later contract with the same
                        // InternalUID in this batch updates it instead of appending a second node.
                        entitiesByUid.Add(dc.InternalUID, newEntity);
                    }
                    else
                    {
                        // The existing model is changed in place, so its return value is not
                        // needed.
                        Transform(entitiesByUid[dc.InternalUID], dc);
                    }
				}
			}

			// Returns the merged list, which may be a newly created one when the caller passed
			// null.
			return list;
		}
		#endregion Transformation Methods
	}
}
