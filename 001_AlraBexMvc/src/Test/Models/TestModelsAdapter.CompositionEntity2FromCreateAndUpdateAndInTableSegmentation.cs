/*
 * Converts between MVC models and service data contracts for two entities. CompositionEntity2 is
 * read from create and update contracts, and InTableSegmentation is written to plain, create and
 * update contracts and read back from plain and create contracts. Single-item methods copy one
 * field at a time. List methods wrap them: they either build a CustomListDataContract from a
 * node's children or merge a contract list into a NodeBase tree by InternalUID. Reading a contract
 * into a model sets each field's OriginalValue to its new Value, so the loaded model starts with
 * no pending edits. Only the plain-contract conversions copy audit data, in both directions.
 */
#region UsingStatements
using System.Linq;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using DC = AlraBex.Services.Contracts;
#endregion

namespace AlraBex.Mvc.Test.Models
{       	   
	public static partial class TestModelsAdapter
	{
		#region Transform

/// <summary>
/// Fills the given model, or a new one when it is null, from a create contract. A null contract
/// returns the model argument untouched, which may itself be null.
/// </summary>
public static CompositionEntity2Model Transform(CompositionEntity2Model model, CompositionEntity2CreateDataContract dc)
	{
	        
		if (dc != null)
		{
			if (model == null)
			{
				model = new CompositionEntity2Model();
			}

            model.InternalUID = dc.InternalUID;

			model.Id.Value = dc.Id;
			// Setting OriginalValue equal to Value marks Id as unchanged relative to what the
			// service sent.
			model.Id.OriginalValue = model.Id.Value;

		}

		return model;
	}

	/// <summary>
	/// Merges incoming contracts into the tree by InternalUID. Existing children are updated in
	/// place and unseen ones are appended. For example, if the tree holds A and B and the contracts
	/// hold B and C, B is refilled, C is added, and the result is A, B, C.
	/// </summary>
	public static NodeBase<CompositionEntity2ModelValueNode> Transform(NodeBase<CompositionEntity2ModelValueNode> list, CustomListDataContract<CompositionEntity2CreateDataContract> dcs)
	{
		// A null or empty contract list leaves the tree as it was, including its HasMoreChildNodes
		// flag. The tree may stay null.
		if (dcs != null && dcs.Count > 0)
		{						
			if (list == null)
			{
				list = new NodeBase<CompositionEntity2ModelValueNode>();
			}			

            list.HasMoreChildNodes = dcs.HasMoreEntities;

			// The lookup is built from the current children. ToDictionary throws if two existing
			// children share an InternalUID.
			var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			CompositionEntity2Model model;

			foreach (var dc in dcs.Items)
			{
				if (!models.ContainsKey(dc.InternalUID))
				{
					model = Transform(null, dc);
					list.AddChildNode(new CompositionEntity2ModelValueNode(model));
					// Registering the new model means a later contract with the same InternalUID
					// in this batch updates it instead of adding a second node.
					models.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(models[dc.InternalUID], dc);
				}
			}
		}

		return list;
	}
	
	
	

/// <summary>
/// Same as the create-contract overload, but it also copies VersionNumber.
/// </summary>
public static CompositionEntity2Model Transform(CompositionEntity2Model model, CompositionEntity2UpdateDataContract dc)
	{
	        
		if (dc != null)
		{
			if (model == null)
			{
				model = new CompositionEntity2Model();
			}

            model.InternalUID = dc.InternalUID;

			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;

			// VersionNumber is reset as unchanged, like Id, so it holds the server's value until
			// edited.
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;

		}

		return model;
	}

	/// <summary>
	/// Same merge by InternalUID as the create-contract list overload, but it uses the
	/// update-contract Transform for each item.
	/// </summary>
	public static NodeBase<CompositionEntity2ModelValueNode> Transform(NodeBase<CompositionEntity2ModelValueNode> list, CustomListDataContract<CompositionEntity2UpdateDataContract> dcs)
	{
		if (dcs != null && dcs.Count > 0)
		{						
			if (list == null)
			{
				list = new NodeBase<CompositionEntity2ModelValueNode>();
			}			

            list.HasMoreChildNodes = dcs.HasMoreEntities;

			var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			CompositionEntity2Model model;

			foreach (var dc in dcs.Items)
			{
				if (!models.ContainsKey(dc.InternalUID))
				{
					model = Transform(null, dc);
					list.AddChildNode(new CompositionEntity2ModelValueNode(model));
					models.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(models[dc.InternalUID], dc);
				}
			}
		}

		return list;
	}
	
	
	
			
		#endregion

		#region TransformToDC
	
/// <summary>
/// Builds a plain contract from the model, or returns null for a null model.
/// </summary>
public static InTableSegmentationDataContract	Transform(InTableSegmentationModel model)
{
	InTableSegmentationDataContract dc = null;
            
	if (model != null)
	{
		dc = new InTableSegmentationDataContract();
		if (model != null)
        {
            dc.InternalUID = model.InternalUID;
        }

		// A field is copied only when its wrapper exists and HasValue is true. Otherwise the
		// contract keeps its default for that property.
		if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
        {
            dc.JoinAttribute = model.JoinAttribute.Value;
        }

		if(model.Id != null && model.Id.HasValue)
		{
			// Id's Value is itself nullable and is unwrapped here. The HasValue check above guards
			// this unwrap.
			dc.Id = model.Id.Value.Value;
		}

		if (model.RequiredAttribute != null && model.RequiredAttribute.HasValue)
        {
            dc.RequiredAttribute = model.RequiredAttribute.Value;
        }

		if (model.NullableAttribute != null && model.NullableAttribute.HasValue)
        {
            dc.NullableAttribute = model.NullableAttribute.Value;
        }

		// Only this plain conversion carries audit fields into the contract. The create and update
		// variants below do not.
		ModelHelper.FillAuditData(dc, model);
	}

	return dc;
}

	/// <summary>
	/// Returns null, not an empty list, when the tree is null or has no children.
	/// </summary>
	public static CustomListDataContract<InTableSegmentationDataContract> Transform(NodeBase<InTableSegmentationModelValueNode> models)
	{
		CustomListDataContract<InTableSegmentationDataContract> result = null;

		if (models != null && models.HasChildNodes)
		{
			result = new CustomListDataContract<InTableSegmentationDataContract>();
			result.Items = new CustomList<InTableSegmentationDataContract>();

			foreach (var node in models.ChildNodes)
			{
				// Contracts are added in child-node order, one per node.
				result.Items.Add(Transform(node.Value));
			}
		}

		return result;
	}
	
	/// <summary>
	/// Same field copying as the plain Transform, without audit data and without VersionNumber.
	/// </summary>
	public static InTableSegmentationCreateDataContract TransformToCreate(InTableSegmentationModel model)
    {
        InTableSegmentationCreateDataContract dc = null;
            
        if (model != null)
        {
            dc = new InTableSegmentationCreateDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }

            if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
            {
                dc.JoinAttribute = model.JoinAttribute.Value;
            }

            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }

            if (model.RequiredAttribute != null && model.RequiredAttribute.HasValue)
            {
                dc.RequiredAttribute = model.RequiredAttribute.Value;
            }

            if (model.NullableAttribute != null && model.NullableAttribute.HasValue)
            {
                dc.NullableAttribute = model.NullableAttribute.Value;
            }
        }

        return dc;
    }

	/// <summary>
	/// Returns null when there are no children. Otherwise it returns one create contract per child,
	/// in order.
	/// </summary>
	public static CustomListDataContract<InTableSegmentationCreateDataContract> TransformToCreate(NodeBase<InTableSegmentationModelValueNode> models)
	{
		CustomListDataContract<InTableSegmentationCreateDataContract> dcs = null;

		if (models != null && models.HasChildNodes)
		{
			dcs = new CustomListDataContract<InTableSegmentationCreateDataContract>();
			dcs.Items = new CustomList<InTableSegmentationCreateDataContract>();

			foreach (var node in models.ChildNodes)
			{
				dcs.Items.Add(TransformToCreate(node.Value));
			}
		}

		return dcs;
	}
	
	/// <summary>
	/// Like TransformToCreate, but it also sends VersionNumber when the model has one.
	/// </summary>
	public static InTableSegmentationUpdateDataContract TransformToUpdate(InTableSegmentationModel model)
    {
        InTableSegmentationUpdateDataContract dc = null;
            
        if (model != null)
        {
            dc = new InTableSegmentationUpdateDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }

            if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
            {
                dc.JoinAttribute = model.JoinAttribute.Value;
            }

            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }

            if (model.RequiredAttribute != null && model.RequiredAttribute.HasValue)
            {
                dc.RequiredAttribute = model.RequiredAttribute.Value;
            }

            if (model.NullableAttribute != null && model.NullableAttribute.HasValue)
            {
                dc.NullableAttribute = model.NullableAttribute.Value;
            }

            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                // VersionNumber's Value is nullable and is unwrapped once HasValue has been
                // checked.
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
        }

        return dc;
    }

	/// <summary>
	/// Returns null when there are no children. Otherwise it returns one update contract per child,
	/// in order.
	/// </summary>
	public static CustomListDataContract<InTableSegmentationUpdateDataContract> TransformToUpdate(NodeBase<InTableSegmentationModelValueNode> models)
	{
		CustomListDataContract<InTableSegmentationUpdateDataContract> dcs = null;

		if (models != null && models.HasChildNodes)
		{
			dcs = new CustomListDataContract<InTableSegmentationUpdateDataContract>();
			dcs.Items = new CustomList<InTableSegmentationUpdateDataContract>();

			foreach (var node in models.ChildNodes)
			{
				dcs.Items.Add(TransformToUpdate(node.Value));
			}
		}

		return dcs;
	}
	
		#endregion

		#region TransformWithExistingModel

/// <summary>
/// Refills the model, or a new one, from a plain contract. Each copied field's OriginalValue is
/// reset so it reads as unchanged.
/// </summary>
public static InTableSegmentationModel Transform(InTableSegmentationModel model, InTableSegmentationDataContract dc)
	{
        
        if (dc != null)
        {
            if (model == null)
            {
                model = new InTableSegmentationModel();
            }

            model.InternalUID = dc.InternalUID;

            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

            model.JoinAttribute.Value = dc.JoinAttribute;
            model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;

            model.RequiredAttribute.Value = dc.RequiredAttribute;
            model.RequiredAttribute.OriginalValue = model.RequiredAttribute.Value;

            // A null NullableAttribute in the contract does not overwrite the model. A reused
            // model therefore keeps whatever value it already had.
            if (dc.NullableAttribute != null)
            {
                model.NullableAttribute.Value = dc.NullableAttribute;
                model.NullableAttribute.OriginalValue = model.NullableAttribute.Value;
            }

            // Audit fields are copied only for the plain contract, matching the audit handling in
            // the plain Transform above.
            ModelAdapterHelper.FillModelAudit(model, dc);
        }

		return model;
	}

	/// <summary>
	/// Merges plain contracts by InternalUID, the same way as the CompositionEntity2 list
	/// overloads. Matches are refilled in place, new items are appended, and a null or empty input
	/// returns the tree unchanged.
	/// </summary>
	public static NodeBase<InTableSegmentationModelValueNode> Transform(NodeBase<InTableSegmentationModelValueNode> list, CustomListDataContract<InTableSegmentationDataContract> dcs)
	{
		if (dcs != null && dcs.Count > 0)
		{						
			if (list == null)
			{
				list = new NodeBase<InTableSegmentationModelValueNode>();
			}			

            list.HasMoreChildNodes = dcs.HasMoreEntities;

			var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			InTableSegmentationModel model;

			foreach (var dc in dcs.Items)
			{
				if (!models.ContainsKey(dc.InternalUID))
				{
					model = Transform(null, dc);
					list.AddChildNode(new InTableSegmentationModelValueNode(model));
					models.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(models[dc.InternalUID], dc);
				}
			}
		}

		return list;
	}
	
	
	

/// <summary>
/// Fills the model from a create contract with the same field rules as the plain overload. It does
/// not copy audit data.
/// </summary>
public static InTableSegmentationModel Transform(InTableSegmentationModel model, InTableSegmentationCreateDataContract dc)
	{
	        
		if (dc != null)
		{
			if (model == null)
			{
				model = new InTableSegmentationModel();
			}

            model.InternalUID = dc.InternalUID;

			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;

            model.JoinAttribute.Value = dc.JoinAttribute;
            model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;

            model.RequiredAttribute.Value = dc.RequiredAttribute;
            model.RequiredAttribute.OriginalValue = model.RequiredAttribute.Value;

            // As in the plain overload, a null value leaves the model's existing NullableAttribute
            // in place.
            if (dc.NullableAttribute != null)
            {
                model.NullableAttribute.Value = dc.NullableAttribute;
                model.NullableAttribute.OriginalValue = model.NullableAttribute.Value;
            }
		}

		return model;
	}
	

	
	
	
	
			#endregion
	}
}
